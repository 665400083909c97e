/*
 * Stands in for a native C++ class as a sealed 16-byte block that managed code cannot inspect.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CInteropProgressWindow
    {
        private System.Int64 nativeData;
    }
}
