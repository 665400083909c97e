namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CInteropProgressWindowWrapper type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CInteropProgressWindowWrapper
    {
        /// <summary>
        /// Size=0x10 reserves 16 bytes, twice the size of this field.
        /// </summary>
        private long nativeData;
    }
}
