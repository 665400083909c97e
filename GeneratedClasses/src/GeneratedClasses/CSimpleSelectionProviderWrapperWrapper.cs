namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSimpleSelectionProviderWrapperWrapper type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    internal struct CSimpleSelectionProviderWrapperWrapper
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes; only the first eight are named here.
        /// </summary>
        private long nativeData;
    }
}
