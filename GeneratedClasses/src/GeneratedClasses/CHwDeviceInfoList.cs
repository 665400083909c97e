namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CHwDeviceInfoList type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x20), NativeCppClass]
    public struct CHwDeviceInfoList
    {
        /// <summary>
        /// Size=0x20 reserves 32 bytes; only this first long is named.
        /// </summary>
        private long nativeData;
    }
}
