namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IEffectPreviewController type.</summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct IEffectPreviewController
    {
        /// <summary>
        /// Size=8 fixes the struct to this field's eight bytes exactly.
        /// </summary>
        private long nativeData;
    }
}
