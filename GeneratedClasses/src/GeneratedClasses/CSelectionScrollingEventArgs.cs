namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionScrollingEventArgs type.</summary>
    [NativeCppClass, CLSCompliant(false), UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x30)]
    public struct CSelectionScrollingEventArgs
    {
        /// <summary>
        /// Size=0x30 makes 48 bytes; UnsafeValueType requests overrun checks on this value.
        /// </summary>
        private long nativeData;
    }
}
