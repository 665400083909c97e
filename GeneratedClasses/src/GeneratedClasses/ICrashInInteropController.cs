namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICrashInInteropController type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct ICrashInInteropController
    {
        /// <summary>
        /// Size=8 is exactly this field; no further bytes exist.
        /// </summary>
        private long nativeData;
    }
}
