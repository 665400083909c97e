namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICommandStore type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICommandStore
    {
        /// <summary>
        /// Size=8 is one long, so this field spans the struct.
        /// </summary>
        private long nativeData;
    }
}
