/*
 * Sequential 16-byte placeholder for a native C++ class, holding its bytes without exposing any
 * fields.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CInteropHotkeyUpdater
    {
        private System.Int64 nativeData;
    }
}
