/*
 * A point record marked as a native class; its Assign takes both pointers but performs no work.
 */
namespace std
{
	using System.Runtime.CompilerServices;
	using Microsoft.VisualC;

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct PointRecord
	{
		[SpecialName]
		public static unsafe void Assign(PointRecord* target, PointRecord* source)
		{
		}
	}
}
