/*
 * Marked as a native C++ class, its pointer-based Assign has an empty body and copies nothing.
 */
namespace std
{
	using System.Runtime.CompilerServices;
	using Microsoft.VisualC;

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct BufferHandle
	{
		[SpecialName]
		public static unsafe void Assign(BufferHandle* target, BufferHandle* source)
		{
		}
	}
}
