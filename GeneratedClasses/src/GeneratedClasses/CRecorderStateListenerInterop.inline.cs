/*
 * Opaque 16-byte block tagged as a native C++ class, carrying its bytes but none of its members.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CRecorderStateListenerInterop
    {
        private System.Int64 nativeData;
    }
}
