namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native ILicensingInterop type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct ILicensingInterop
    {
        /// <summary>
        /// Size=8 matches this field with no bytes beyond it.
        /// </summary>
        private long nativeData;
    }
}
