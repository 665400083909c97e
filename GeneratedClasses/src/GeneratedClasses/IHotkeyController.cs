namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IHotkeyController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IHotkeyController
    {
        /// <summary>
        /// Size=8 matches this long; nothing follows it.
        /// </summary>
        private long nativeData;
    }
}
