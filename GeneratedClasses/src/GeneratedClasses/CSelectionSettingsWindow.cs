namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionSettingsWindow type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=40)]
    public struct CSelectionSettingsWindow
    {
        /// <summary>
        /// Size=40 is decimal: the struct spans 40 bytes, not 64.
        /// </summary>
        private long nativeData;
    }
}
