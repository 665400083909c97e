namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsPerspectiveShear type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x60), CLSCompliant(false)]
    public struct CEffectSettingsPerspectiveShear
    {
        /// <summary>
        /// Size=0x60 fixes 96 bytes; adding fields beyond that size would grow the struct.
        /// </summary>
        private long nativeData;
    }
}
