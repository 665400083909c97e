namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CStepCaptureHudWrapper type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x10)]
    internal struct CStepCaptureHudWrapper
    {
        /// <summary>
        /// Size=0x10 fixes 16 bytes: this long plus eight unnamed bytes.
        /// </summary>
        private long nativeData;
    }
}
