namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CRemoteMaksingWarningWrapper type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CRemoteMaksingWarningWrapper
    {
        /// <summary>
        /// Size=0x10 reserves 16 bytes; the upper eight bytes have no field.
        /// </summary>
        private long nativeData;
    }
}
