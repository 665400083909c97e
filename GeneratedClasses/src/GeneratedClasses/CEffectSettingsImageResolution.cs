namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsImageResolution type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x20), CLSCompliant(false), NativeCppClass]
    public struct CEffectSettingsImageResolution
    {
        /// <summary>
        /// Size=0x20 means 32 bytes: this 8-byte field plus 24 bytes held by the layout.
        /// </summary>
        private long nativeData;
    }
}
