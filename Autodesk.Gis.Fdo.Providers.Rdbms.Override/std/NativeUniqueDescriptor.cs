/*
 * Defines an empty one-byte value type marked as a native C++ class; its static move method takes
 * two pointers and performs no work.
 */
namespace std
{
    using Microsoft.VisualC;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [MiscellaneousBits(0x40), NativeCppClass, DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size=1, CharSet=CharSet.Ansi)]
    internal struct NativeUniqueDescriptor
    {
        public static unsafe void MoveFrom(NativeUniqueDescriptor* p, NativeUniqueDescriptor* t)
        {
        }
    }
}
