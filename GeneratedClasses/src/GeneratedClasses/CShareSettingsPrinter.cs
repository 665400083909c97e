namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShareSettingsPrinter type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x70), NativeCppClass, CLSCompliant(false)]
    public struct CShareSettingsPrinter
    {
        /// <summary>
        /// Size=0x70 makes 112 bytes; 104 of them follow this field.
        /// </summary>
        private long nativeData;
    }
}
