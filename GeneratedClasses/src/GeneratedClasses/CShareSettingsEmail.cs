namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CShareSettingsEmail type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=0x38), NativeCppClass, CLSCompliant(false)]
    public struct CShareSettingsEmail
    {
        /// <summary>
        /// Size=0x38 makes 56 bytes, so 48 bytes follow this field.
        /// </summary>
        private long nativeData;
    }
}
