namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsFilter type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x20)]
    public struct CEffectSettingsFilter
    {
        /// <summary>
        /// Size=0x20 reserves 32 bytes; this field is the only named part of them.
        /// </summary>
        private long nativeData;
    }
}
