namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSnagitLicenseInfo type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x70), NativeCppClass]
    public struct CSnagitLicenseInfo
    {
        /// <summary>
        /// Size=0x70 reserves 112 bytes; this field covers only the first eight.
        /// </summary>
        private long nativeData;
    }
}
