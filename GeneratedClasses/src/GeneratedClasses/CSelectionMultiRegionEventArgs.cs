namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionMultiRegionEventArgs type.</summary>
    [NativeCppClass, CLSCompliant(false), UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x40)]
    public struct CSelectionMultiRegionEventArgs
    {
        /// <summary>
        /// Size=0x40 gives 64 bytes; only the first eight are named by this field.
        /// </summary>
        private long nativeData;
    }
}
