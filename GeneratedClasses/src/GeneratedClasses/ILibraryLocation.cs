namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ILibraryLocation type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct ILibraryLocation
    {
        /// <summary>
        /// Size=8 equals this field's eight bytes exactly.
        /// </summary>
        private long nativeData;
    }
}
