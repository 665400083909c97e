namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CStepCapturedEventArgs type.</summary>
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    public struct CStepCapturedEventArgs
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes, twice this field's eight.
        /// </summary>
        private long nativeData;
    }
}
