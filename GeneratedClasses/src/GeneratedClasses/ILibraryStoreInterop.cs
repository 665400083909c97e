namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ILibraryStoreInterop type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ILibraryStoreInterop
    {
        /// <summary>
        /// Size=8 equals one long, so this field spans the struct.
        /// </summary>
        private long nativeData;
    }
}
