/*
 * Declares a 12-byte value type standing in for a native string, whose assignment and destruction
 * are delegated to native routines through raw pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// With no fields declared, Size alone reserves the struct's 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct GisStringP
{
	[SpecialName]
	public static unsafe void Assign(GisStringP* target, GisStringP* source)
	{
		NativeMethods.AssignString(target, source);
	}

	[SpecialName]
	public static unsafe void Destruct(GisStringP* target)
	{
		NativeMethods.DestructString(target);
	}
}
