namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CEffectSettingsRotation type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x20), NativeCppClass, CLSCompliant(false)]
    public struct CEffectSettingsRotation
    {
        /// <summary>
        /// Size=0x20 fixes 32 bytes; Sequential layout keeps this field at offset zero.
        /// </summary>
        private long nativeData;
    }
}
