/*
 * Add is 0 and the default; Remove is 1 and Clear is 2.
 */
using System;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
[FlagsAttribute]
public enum LongTransactionSetOperations
{
	LongTransactionSetOperations_Clear = 2,
	LongTransactionSetOperations_Remove = 1,
	LongTransactionSetOperations_Add = 0
}
}
