namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureTimingController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICaptureTimingController
    {
        /// <summary>
        /// Size=8 equals one long; this field is the entire struct.
        /// </summary>
        private long nativeData;
    }
}
