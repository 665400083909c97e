namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IInteropHotkeyUpdater type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IInteropHotkeyUpdater
    {
        /// <summary>
        /// Size=8 equals this field exactly, with nothing beyond.
        /// </summary>
        private long nativeData;
    }
}
