namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IInteropProgressWindow type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IInteropProgressWindow
    {
        /// <summary>
        /// Size=8 matches this long, so it fills the struct.
        /// </summary>
        private long nativeData;
    }
}
