/*
 * Managed placeholder, 16 bytes in sequential layout, for a native C++ class of the same name.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CScrollDetectorWrapper
    {
        private System.Int64 nativeData;
    }
}
