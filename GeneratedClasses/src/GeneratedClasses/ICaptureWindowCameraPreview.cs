namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureWindowCameraPreview type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICaptureWindowCameraPreview
    {
        /// <summary>
        /// Size=8 matches this 8-byte field with no bytes after.
        /// </summary>
        private long nativeData;
    }
}
