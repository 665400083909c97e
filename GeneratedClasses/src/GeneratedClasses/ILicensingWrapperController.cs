namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ILicensingWrapperController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct ILicensingWrapperController
    {
        /// <summary>
        /// Size=8 equals this long exactly, so nothing follows it.
        /// </summary>
        private long nativeData;
    }
}
