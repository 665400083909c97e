/*
 * Sequential struct pinned at 16 bytes that stands for a native C++ class and hides all of its
 * members.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CVideoMemoryInvalidateCacheWrapper
    {
        private System.Int64 nativeData;
    }
}
