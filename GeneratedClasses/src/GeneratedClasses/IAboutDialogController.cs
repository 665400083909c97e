namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IAboutDialogController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IAboutDialogController
    {
        /// <summary>
        /// Size=8 matches this field, leaving no bytes beyond it.
        /// </summary>
        private long nativeData;
    }
}
