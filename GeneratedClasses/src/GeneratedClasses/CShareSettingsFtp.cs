namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShareSettingsFtp type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x60)]
    public struct CShareSettingsFtp
    {
        /// <summary>
        /// Size=0x60 reserves 96 bytes; this long is only the first eight.
        /// </summary>
        private long nativeData;
    }
}
