namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionSettingsClipboard type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass, CLSCompliant(false)]
    public struct CSelectionSettingsClipboard
    {
        /// <summary>
        /// Size=0x18 fixes 24 bytes, so 16 bytes follow this field.
        /// </summary>
        private long nativeData;
    }
}
