namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICoachmarkManagerInterop type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICoachmarkManagerInterop
    {
        /// <summary>
        /// Size=8 equals this long, so the field fills the struct.
        /// </summary>
        private long nativeData;
    }
}
