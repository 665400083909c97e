namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICapturingNotice type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICapturingNotice
    {
        /// <summary>
        /// Size=8 fixes the struct at exactly this field's eight bytes.
        /// </summary>
        private long nativeData;
    }
}
