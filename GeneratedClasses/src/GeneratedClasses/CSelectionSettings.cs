namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSelectionSettings type.</summary>
    [NativeCppClass, CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x10)]
    public struct CSelectionSettings
    {
        /// <summary>
        /// Size=0x10 gives 16 bytes, twice this field's eight.
        /// </summary>
        private long nativeData;
    }
}
