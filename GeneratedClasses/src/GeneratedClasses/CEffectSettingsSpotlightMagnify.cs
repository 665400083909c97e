namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsSpotlightMagnify type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x48), CLSCompliant(false)]
    public struct CEffectSettingsSpotlightMagnify
    {
        /// <summary>
        /// Size=0x48 makes 72 bytes; this long is the first of nine 8-byte slots.
        /// </summary>
        private long nativeData;
    }
}
