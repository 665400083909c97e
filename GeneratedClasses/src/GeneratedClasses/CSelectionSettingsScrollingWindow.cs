namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionSettingsScrollingWindow type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass, CLSCompliant(false)]
    public struct CSelectionSettingsScrollingWindow
    {
        /// <summary>
        /// Size=0x18 gives 24 bytes, three times this field's size.
        /// </summary>
        private long nativeData;
    }
}
