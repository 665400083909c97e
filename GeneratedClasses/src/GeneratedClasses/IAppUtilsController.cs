namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IAppUtilsController type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IAppUtilsController
    {
        /// <summary>
        /// Size=8 matches this 8-byte field with nothing after it.
        /// </summary>
        private long nativeData;
    }
}
