namespace GeneratedClasses
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native CStepCaptureItem type.</summary>
    [UnsafeValueType, CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x50)]
    public struct CStepCaptureItem
    {
        /// <summary>
        /// Size=0x50 gives 80 bytes; UnsafeValueType marks it for overrun checks.
        /// </summary>
        private long nativeData;
    }
}
