namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CRecorderUISettings type.</summary>
    [UnsafeValueType, NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0xc0)]
    public struct CRecorderUISettings
    {
        /// <summary>
        /// Size=0xc0 makes 192 bytes, the largest here; this field covers eight of them.
        /// </summary>
        private long nativeData;
    }
}
