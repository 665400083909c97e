namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionSettingsRegion type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x30)]
    public struct CSelectionSettingsRegion
    {
        /// <summary>
        /// Size=0x30 fixes 48 bytes; this field sits at offset zero.
        /// </summary>
        private long nativeData;
    }
}
