namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CViewModelBase type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x10)]
    public struct CViewModelBase
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes; this long covers offsets zero to seven.
        /// </summary>
        private long nativeData;
    }
}
