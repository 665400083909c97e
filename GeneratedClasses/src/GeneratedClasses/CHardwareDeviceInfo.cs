namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CHardwareDeviceInfo type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=40)]
    public struct CHardwareDeviceInfo
    {
        /// <summary>
        /// Size=40 is decimal here, not hex: 40 bytes, of which this long takes eight.
        /// </summary>
        private long nativeData;
    }
}
