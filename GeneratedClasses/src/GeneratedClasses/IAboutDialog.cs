namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IAboutDialog type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IAboutDialog
    {
        /// <summary>
        /// Size=8 equals this long exactly, so the field fills the whole struct.
        /// </summary>
        private long nativeData;
    }
}
