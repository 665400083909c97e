namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionSettingsMenu type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x18)]
    public struct CSelectionSettingsMenu
    {
        /// <summary>
        /// Size=0x18 reserves 24 bytes; this long takes the first eight.
        /// </summary>
        private long nativeData;
    }
}
