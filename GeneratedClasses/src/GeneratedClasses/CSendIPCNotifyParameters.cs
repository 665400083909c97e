namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSendIPCNotifyParameters type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    public struct CSendIPCNotifyParameters
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes; this field covers the first half.
        /// </summary>
        private long nativeData;
    }
}
