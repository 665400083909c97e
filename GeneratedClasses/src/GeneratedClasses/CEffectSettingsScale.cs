namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsScale type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x30), CLSCompliant(false)]
    public struct CEffectSettingsScale
    {
        /// <summary>
        /// Size=0x30 reserves 48 bytes, so 40 bytes follow this 8-byte field.
        /// </summary>
        private long nativeData;
    }
}
