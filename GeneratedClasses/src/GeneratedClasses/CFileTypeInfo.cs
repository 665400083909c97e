namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CFileTypeInfo type.</summary>
    [NativeCppClass, UnsafeValueType, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x30)]
    public struct CFileTypeInfo
    {
        /// <summary>
        /// Size=0x30 fixes 48 bytes; UnsafeValueType marks the value for buffer-overrun checks.
        /// </summary>
        private long nativeData;
    }
}
