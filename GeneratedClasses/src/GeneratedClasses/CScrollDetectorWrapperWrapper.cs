namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CScrollDetectorWrapperWrapper type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    internal struct CScrollDetectorWrapperWrapper
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes; this field fills the first half.
        /// </summary>
        private long nativeData;
    }
}
