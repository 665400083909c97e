namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CRecorderUIInteropWrapper type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    internal struct CRecorderUIInteropWrapper
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes, eight of them covered by this field.
        /// </summary>
        private long nativeData;
    }
}
