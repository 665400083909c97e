namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CScreenBitmapWrapperWrapper type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CScreenBitmapWrapperWrapper
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes: this long plus eight bytes after it.
        /// </summary>
        private long nativeData;
    }
}
