namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CProgramOutputSettings type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x30), NativeCppClass]
    public struct CProgramOutputSettings
    {
        /// <summary>
        /// Size=0x30 fixes 48 bytes; copying this value moves all 48, not eight.
        /// </summary>
        private long nativeData;
    }
}
