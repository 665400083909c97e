namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsPageCurl type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x20)]
    public struct CEffectSettingsPageCurl
    {
        /// <summary>
        /// Size=0x20 reserves 32 bytes, so the field occupies one quarter of the struct.
        /// </summary>
        private long nativeData;
    }
}
