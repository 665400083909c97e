namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICrashInNativeController type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct ICrashInNativeController
    {
        /// <summary>
        /// Size=8 equals one long, so the field covers the struct.
        /// </summary>
        private long nativeData;
    }
}
