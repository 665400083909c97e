/*
 * Opaque value type that mirrors a native C++ class, reserving 0x30 bytes behind one declared
 * field.
 */
namespace GeneratedClasses
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x30)]
    internal struct CStringListContainer
    {
        private long data;
    }
}
