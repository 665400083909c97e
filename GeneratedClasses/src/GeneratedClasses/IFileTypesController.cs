namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IFileTypesController type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IFileTypesController
    {
        /// <summary>
        /// Size=8 is one long, so this field fills the struct.
        /// </summary>
        private long nativeData;
    }
}
