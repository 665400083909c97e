namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IIdentityController type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IIdentityController
    {
        /// <summary>
        /// Size=8 is exactly one long; no bytes follow.
        /// </summary>
        private long nativeData;
    }
}
