namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionEventArgs type.</summary>
    [CLSCompliant(false), UnsafeValueType, NativeCppClass, StructLayout(LayoutKind.Sequential, Size=40)]
    public struct CSelectionEventArgs
    {
        /// <summary>
        /// Size=40 is decimal, so the struct is 40 bytes; UnsafeValueType adds overrun checks.
        /// </summary>
        private long nativeData;
    }
}
