namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IFeatureSwitchController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IFeatureSwitchController
    {
        /// <summary>
        /// Size=8 matches this field exactly, leaving nothing after.
        /// </summary>
        private long nativeData;
    }
}
