namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsColorAdjustment type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x40), CLSCompliant(false), NativeCppClass]
    public struct CEffectSettingsColorAdjustment
    {
        /// <summary>
        /// Size=0x40 makes the struct 64 bytes, so 56 bytes follow this field unnamed.
        /// </summary>
        private long nativeData;
    }
}
