namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CPresetGroup type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
    public struct CPresetGroup
    {
        /// <summary>
        /// Size=40 is decimal: 40 bytes, this field plus 32 more.
        /// </summary>
        private long nativeData;
    }
}
