namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICaptureController
    {
        /// <summary>
        /// Size=8 matches this long exactly; no bytes lie beyond it.
        /// </summary>
        private long nativeData;
    }
}
