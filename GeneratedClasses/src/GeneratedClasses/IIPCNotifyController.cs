namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IIPCNotifyController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IIPCNotifyController
    {
        /// <summary>
        /// Size=8 equals this field, which spans the whole struct.
        /// </summary>
        private long nativeData;
    }
}
