namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CLibraryItemInterop type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x40)]
    public struct CLibraryItemInterop
    {
        /// <summary>
        /// Size=0x40 fixes 64 bytes; this field takes the first eight.
        /// </summary>
        private long nativeData;
    }
}
