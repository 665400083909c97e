namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShowMessageResult type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    public struct CShowMessageResult
    {
        /// <summary>
        /// Size=0x10 gives 16 bytes, leaving eight bytes after this field.
        /// </summary>
        private long nativeData;
    }
}
