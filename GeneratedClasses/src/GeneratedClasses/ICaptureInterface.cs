namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureInterface type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICaptureInterface
    {
        /// <summary>
        /// Size=8 is exactly one long; the field spans the struct.
        /// </summary>
        private long nativeData;
    }
}
