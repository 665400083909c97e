namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShareSettingsProgram type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x20), NativeCppClass]
    public struct CShareSettingsProgram
    {
        /// <summary>
        /// Size=0x20 fixes 32 bytes; this field takes offsets zero to seven.
        /// </summary>
        private long nativeData;
    }
}
