/*
 * Reserves 16 bytes for a native C++ class while showing managed callers only one private field.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CRecorderUIInterop
    {
        private System.Int64 nativeData;
    }
}
