namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsCaption type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x60)]
    public struct CEffectSettingsCaption
    {
        /// <summary>
        /// Size=0x60 fixes this struct at 96 bytes; this 8-byte field fills only the first eight.
        /// </summary>
        private long nativeData;
    }
}
