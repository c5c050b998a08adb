/*
 * Defines an empty one-byte value type marked as a native C++ class, whose pointer-based copy
 * method does nothing.
 */
namespace std
{
    using Microsoft.VisualC;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size=1, CharSet=CharSet.Ansi), MiscellaneousBits(0x40), NativeCppClass, DebugInfoInPDB]
    internal struct NativeTypeInfo
    {
        public static unsafe void CopyFrom(NativeTypeInfo* p, NativeTypeInfo* t)
        {
        }
    }
}
