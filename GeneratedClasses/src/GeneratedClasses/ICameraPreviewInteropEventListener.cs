namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICameraPreviewInteropEventListener type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICameraPreviewInteropEventListener
    {
        /// <summary>
        /// Size=8 equals this field, so the struct holds nothing else.
        /// </summary>
        private long nativeData;
    }
}
