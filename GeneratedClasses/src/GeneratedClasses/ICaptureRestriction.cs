namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureRestriction type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICaptureRestriction
    {
        /// <summary>
        /// Size=8 equals this field's size, leaving no further bytes.
        /// </summary>
        private long nativeData;
    }
}
