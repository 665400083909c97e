namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureTiming type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICaptureTiming
    {
        /// <summary>
        /// Size=8 matches this long, so nothing follows it.
        /// </summary>
        private long nativeData;
    }
}
