using System;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{

/// <summary>
/// Enumeration of operations to change the state of a frozen long transaction
/// </summary>
[FlagsAttribute]
public enum LongTransactionFreezeOperations
{
	/// <summary>
	/// Although marked Flags, Freeze is 0 and cannot be combined as a bit.
	/// </summary>
	LongTransactionFreezeOperations_Thaw = 1,
	LongTransactionFreezeOperations_Freeze = 0
}
}
