namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CPresetsProfilesImportFileNames type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x20), NativeCppClass]
    public struct CPresetsProfilesImportFileNames
    {
        /// <summary>
        /// Size=0x20 reserves 32 bytes; this field occupies offsets zero to seven.
        /// </summary>
        private long nativeData;
    }
}
