namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICaptureEngineStatusEventListener type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICaptureEngineStatusEventListener
    {
        /// <summary>
        /// Size=8 matches this field, which fills the whole struct.
        /// </summary>
        private long nativeData;
    }
}
