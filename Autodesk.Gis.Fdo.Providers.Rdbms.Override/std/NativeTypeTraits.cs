/*
 * Defines an empty one-byte value type marked as a native C++ class; its pointer-based assignment
 * method has no body and changes nothing.
 */
namespace std
{
    using Microsoft.VisualC;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size=1, CharSet=CharSet.Ansi), NativeCppClass, MiscellaneousBits(0x40), DebugInfoInPDB]
    internal struct NativeTypeTraits
    {
        public static unsafe void AssignFrom(NativeTypeTraits* p, NativeTypeTraits* t)
        {
        }
    }
}
