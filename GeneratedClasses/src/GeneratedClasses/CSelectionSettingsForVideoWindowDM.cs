namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionSettingsForVideoWindowDM type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=40)]
    public struct CSelectionSettingsForVideoWindowDM
    {
        /// <summary>
        /// Size=40 is decimal: 40 bytes, this field plus 32 more.
        /// </summary>
        private long nativeData;
    }
}
