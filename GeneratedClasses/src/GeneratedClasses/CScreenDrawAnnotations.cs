namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CScreenDrawAnnotations type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x20), CLSCompliant(false)]
    public struct CScreenDrawAnnotations
    {
        /// <summary>
        /// Size=0x20 reserves 32 bytes, so 24 bytes follow this field.
        /// </summary>
        private long nativeData;
    }
}
