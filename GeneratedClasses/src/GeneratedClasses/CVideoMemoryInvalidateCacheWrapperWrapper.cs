namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CVideoMemoryInvalidateCacheWrapperWrapper type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CVideoMemoryInvalidateCacheWrapperWrapper
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes, leaving eight bytes after this field.
        /// </summary>
        private long nativeData;
    }
}
