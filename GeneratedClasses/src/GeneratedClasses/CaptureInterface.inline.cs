/*
 * Sixteen bytes of sequential storage mirroring a native C++ class, with nothing public to read.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CCaptureInterface
    {
        private System.Int64 nativeData;
    }
}
