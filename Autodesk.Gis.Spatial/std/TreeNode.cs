/*
 * A tree node marked as a native class, whose pointer-based Assign hands the source and target
 * straight to a native routine.
 */
namespace std
{
	using System.Runtime.CompilerServices;
	using Microsoft.VisualC;

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct TreeNode
	{
		[SpecialName]
		public static unsafe void Assign(TreeNode* target, TreeNode* source)
		{
			NativeMethods.AssignTreeNode(target, source);
		}
	}
}
