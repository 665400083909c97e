namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IHardwareDevicesInterop type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IHardwareDevicesInterop
    {
        /// <summary>
        /// Size=8 equals this field's size with no bytes beyond.
        /// </summary>
        private long nativeData;
    }
}
