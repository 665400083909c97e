namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionWindowSettings type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=40)]
    public struct CSelectionWindowSettings
    {
        /// <summary>
        /// Size=40 is decimal, so 32 bytes follow this 8-byte field.
        /// </summary>
        private long nativeData;
    }
}
