/*
 * Holds a native C++ class as 16 opaque bytes, with only a private eight-byte field declared.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CSelectionProviderWrapper
    {
        private System.Int64 nativeData;
    }
}
