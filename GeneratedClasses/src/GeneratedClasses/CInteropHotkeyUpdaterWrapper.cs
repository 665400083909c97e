namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CInteropHotkeyUpdaterWrapper type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CInteropHotkeyUpdaterWrapper
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes; the second eight bytes have no field.
        /// </summary>
        private long nativeData;
    }
}
