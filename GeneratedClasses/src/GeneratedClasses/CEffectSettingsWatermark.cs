namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsWatermark type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x60)]
    public struct CEffectSettingsWatermark
    {
        /// <summary>
        /// Size=0x60 reserves 96 bytes; the field covers only the leading eight of them.
        /// </summary>
        private long nativeData;
    }
}
