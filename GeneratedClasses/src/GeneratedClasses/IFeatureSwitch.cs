namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IFeatureSwitch type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IFeatureSwitch
    {
        /// <summary>
        /// Size=8 equals this long; the field is the whole struct.
        /// </summary>
        private long nativeData;
    }
}
