namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICommandHistory type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICommandHistory
    {
        /// <summary>
        /// Size=8 matches this field exactly; nothing lies beyond.
        /// </summary>
        private long nativeData;
    }
}
