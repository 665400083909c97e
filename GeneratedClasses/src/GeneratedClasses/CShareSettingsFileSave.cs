namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShareSettingsFileSave type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=120)]
    public struct CShareSettingsFileSave
    {
        /// <summary>
        /// Size=120 is decimal: 120 bytes, fifteen times this field's eight.
        /// </summary>
        private long nativeData;
    }
}
