namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShareSettingsFile type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x30), NativeCppClass]
    public struct CShareSettingsFile
    {
        /// <summary>
        /// Size=0x30 fixes 48 bytes regardless of this single named field.
        /// </summary>
        private long nativeData;
    }
}
