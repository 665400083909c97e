namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native COcrTextMetadata type.</summary>
    [NativeCppClass, CLSCompliant(false), UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x30)]
    public struct COcrTextMetadata
    {
        /// <summary>
        /// Size=0x30 gives 48 bytes; UnsafeValueType enables overrun checks on this value type.
        /// </summary>
        private long nativeData;
    }
}
