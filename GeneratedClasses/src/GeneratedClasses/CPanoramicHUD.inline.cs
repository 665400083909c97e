/*
 * Fixed-size 16-byte struct standing for a native C++ class whose layout stays hidden from managed
 * code.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CPanoramicHUD
    {
        private System.Int64 nativeData;
    }
}
