namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsTrim type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x30)]
    public struct CEffectSettingsTrim
    {
        /// <summary>
        /// Size=0x30 fixes the struct at 48 bytes regardless of this single field.
        /// </summary>
        private long nativeData;
    }
}
