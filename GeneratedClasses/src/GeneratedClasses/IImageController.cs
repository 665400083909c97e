namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IImageController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IImageController
    {
        /// <summary>
        /// Size=8 matches this field; there are no bytes after it.
        /// </summary>
        private long nativeData;
    }
}
