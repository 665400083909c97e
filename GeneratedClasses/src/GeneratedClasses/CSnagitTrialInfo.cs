namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CSnagitTrialInfo type.</summary>
    [CLSCompliant(false), StructLayout(LayoutKind.Sequential, Size=0x20), NativeCppClass]
    public struct CSnagitTrialInfo
    {
        /// <summary>
        /// Size=0x20 makes 32 bytes, so 24 bytes follow this field.
        /// </summary>
        private long nativeData;
    }
}
