namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IImportController type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IImportController
    {
        /// <summary>
        /// Size=8 is one long, and this field covers it.
        /// </summary>
        private long nativeData;
    }
}
