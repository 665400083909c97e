/*
 * Gives the byte layout for reading native program-output settings: three CComBSTR strings at
 * offsets 4, 8 and 12, then three one-byte flags from offset 16.
 */
using System.Runtime.InteropServices;

namespace GeneratedClasses
{
    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CProgramOutputSettings
    {
        [FieldOffset(4)] public ATL.CComBSTR Executable;
        [FieldOffset(8)] public ATL.CComBSTR DisplayName;
        [FieldOffset(12)] public ATL.CComBSTR Parameters;
        [FieldOffset(16)] public bool IsImageOutput;
        [FieldOffset(17)] public bool IsVideoOutput;
        [FieldOffset(18)] public bool IsAnimatedGIFOutput;
    }
}
