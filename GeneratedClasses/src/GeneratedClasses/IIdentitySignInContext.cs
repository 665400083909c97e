namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IIdentitySignInContext type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IIdentitySignInContext
    {
        /// <summary>
        /// Size=8 equals this long, so the struct holds nothing else.
        /// </summary>
        private long nativeData;
    }
}
