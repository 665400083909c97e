namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IBuiltInOutputHandler type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IBuiltInOutputHandler
    {
        /// <summary>
        /// Size=8 fixes the struct to exactly this field's eight bytes.
        /// </summary>
        private long nativeData;
    }
}
