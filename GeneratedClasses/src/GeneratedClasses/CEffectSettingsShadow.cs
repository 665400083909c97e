namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsShadow type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x38), NativeCppClass]
    public struct CEffectSettingsShadow
    {
        /// <summary>
        /// Size=0x38 gives 56 bytes, an exact multiple of this field's eight.
        /// </summary>
        private long nativeData;
    }
}
