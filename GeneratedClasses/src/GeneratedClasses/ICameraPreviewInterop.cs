namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICameraPreviewInterop type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct ICameraPreviewInterop
    {
        /// <summary>
        /// Size=0x18 makes 24 bytes, unlike the 8-byte interface structs nearby.
        /// </summary>
        private long nativeData;
    }
}
