namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsEdge type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x70)]
    public struct CEffectSettingsEdge
    {
        /// <summary>
        /// Size=0x70 fixes 112 bytes; this long covers offsets zero to seven only.
        /// </summary>
        private long nativeData;
    }
}
