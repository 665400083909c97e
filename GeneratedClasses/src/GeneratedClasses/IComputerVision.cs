namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IComputerVision type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IComputerVision
    {
        /// <summary>
        /// Size=8 equals this field's eight bytes with nothing after.
        /// </summary>
        private long nativeData;
    }
}
