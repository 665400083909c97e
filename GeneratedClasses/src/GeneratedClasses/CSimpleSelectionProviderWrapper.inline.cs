/*
 * Represents a native C++ class as an opaque 16-byte value whose members managed code never sees
 * directly.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CSimpleSelectionProviderWrapper
    {
        private System.Int64 nativeData;
    }
}
