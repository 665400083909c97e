namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CInteropColor type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x18)]
    public struct CInteropColor
    {
        /// <summary>
        /// Size=0x18 makes 24 bytes, which is this field followed by sixteen more.
        /// </summary>
        private long nativeData;
    }
}
