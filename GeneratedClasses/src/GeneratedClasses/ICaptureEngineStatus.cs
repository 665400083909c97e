namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureEngineStatus type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x18)]
    internal struct ICaptureEngineStatus
    {
        /// <summary>
        /// Size=0x18 gives 24 bytes, so 16 bytes follow this field.
        /// </summary>
        private long nativeData;
    }
}
