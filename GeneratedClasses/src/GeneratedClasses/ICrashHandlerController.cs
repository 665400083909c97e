namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ICrashHandlerController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ICrashHandlerController
    {
        /// <summary>
        /// Size=8 matches this long, which fills the whole struct.
        /// </summary>
        private long nativeData;
    }
}
