namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ILibraryStoreChangeNotifier type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct ILibraryStoreChangeNotifier
    {
        /// <summary>
        /// Size=8 is exactly this field; the struct holds nothing else.
        /// </summary>
        private long nativeData;
    }
}
