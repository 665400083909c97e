namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CHardwareDevicesInteropWrapper type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CHardwareDevicesInteropWrapper
    {
        /// <summary>
        /// Size=0x10 gives 16 bytes: this field plus eight further bytes.
        /// </summary>
        private long nativeData;
    }
}
