namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsColorReplacement type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x30), NativeCppClass, CLSCompliant(false)]
    public struct CEffectSettingsColorReplacement
    {
        /// <summary>
        /// Size=0x30 gives 48 bytes in total; changing Size alters the copied block length.
        /// </summary>
        private long nativeData;
    }
}
