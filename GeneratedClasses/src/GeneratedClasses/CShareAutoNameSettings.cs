namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShareAutoNameSettings type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x30), CLSCompliant(false)]
    public struct CShareAutoNameSettings
    {
        /// <summary>
        /// Size=0x30 reserves 48 bytes; this field occupies the leading eight.
        /// </summary>
        private long nativeData;
    }
}
