namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionFreehandEventArgs type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x40), UnsafeValueType, CLSCompliant(false)]
    public struct CSelectionFreehandEventArgs
    {
        /// <summary>
        /// Size=0x40 makes 64 bytes; UnsafeValueType marks it for buffer-overrun checks.
        /// </summary>
        private long nativeData;
    }
}
