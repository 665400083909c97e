namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ILibraryManagerListener type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct ILibraryManagerListener
    {
        /// <summary>
        /// Size=8 matches this long, leaving no further bytes.
        /// </summary>
        private long nativeData;
    }
}
