namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CRecorderStateListenerInteropWrapper type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    internal struct CRecorderStateListenerInteropWrapper
    {
        /// <summary>
        /// Size=0x10 gives 16 bytes; the layout, not this field, sets the struct's size.
        /// </summary>
        private long nativeData;
    }
}
