namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CTrackerNameValue type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x18)]
    public struct CTrackerNameValue
    {
        /// <summary>
        /// Size=0x18 reserves 24 bytes; this field is the first third.
        /// </summary>
        private long nativeData;
    }
}
