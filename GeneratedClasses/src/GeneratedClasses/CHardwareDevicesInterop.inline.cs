/*
 * Opaque 16-byte value mirroring a native C++ class, with no members visible to managed code.
 */
namespace GeneratedClasses
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CHardwareDevicesInterop
    {
        /// <summary>
        /// Only eight bytes are declared here, and the Size setting on the layout attribute fixes
        /// the total at 16.
        /// </summary>
        private System.Int64 nativeData;
    }
}
