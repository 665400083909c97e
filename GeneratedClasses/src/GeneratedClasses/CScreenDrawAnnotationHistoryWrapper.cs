namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CScreenDrawAnnotationHistoryWrapper type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    internal struct CScreenDrawAnnotationHistoryWrapper
    {
        /// <summary>
        /// Size=0x10 gives 16 bytes; Sequential layout keeps this field first.
        /// </summary>
        private long nativeData;
    }
}
