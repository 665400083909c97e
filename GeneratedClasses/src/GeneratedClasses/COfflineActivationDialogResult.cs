namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native COfflineActivationDialogResult type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x18), CLSCompliant(false), NativeCppClass]
    public struct COfflineActivationDialogResult
    {
        /// <summary>
        /// Size=0x18 makes 24 bytes; this long is the first of three 8-byte slots.
        /// </summary>
        private long nativeData;
    }
}
