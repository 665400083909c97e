namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IIdentityInterop type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IIdentityInterop
    {
        /// <summary>
        /// Size=8 matches this field, filling the struct completely.
        /// </summary>
        private long nativeData;
    }
}
