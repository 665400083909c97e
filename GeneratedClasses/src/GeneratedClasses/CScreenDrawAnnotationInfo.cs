namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CScreenDrawAnnotationInfo type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=80), CLSCompliant(false)]
    public struct CScreenDrawAnnotationInfo
    {
        /// <summary>
        /// Size=80 is decimal: 80 bytes in total, of which this field is eight.
        /// </summary>
        private long nativeData;
    }
}
