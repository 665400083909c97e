namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IAppSettingsProviderInterop type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IAppSettingsProviderInterop
    {
        /// <summary>
        /// Size=8 is exactly one long, so this field is the entire struct.
        /// </summary>
        private long nativeData;
    }
}
