/*
 * Opaque 16-byte storage marked as a native C++ class, with no accessible members on the managed
 * side.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CVideoSpaceWarningDialog
    {
        private System.Int64 nativeData;
    }
}
