namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Opaque managed view of the native IDotNetAppUtils type.</summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct IDotNetAppUtils
    {
        /// <summary>
        /// Size=8 matches this field with no bytes beyond it.
        /// </summary>
        private long nativeData;
    }
}
