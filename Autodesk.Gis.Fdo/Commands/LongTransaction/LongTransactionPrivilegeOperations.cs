/*
 * Grant is 0, so it is the default value; Revoke is 1.
 */
using System;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
[FlagsAttribute]
public enum LongTransactionPrivilegeOperations
{
	LongTransactionPrivilegeOperations_Revoke = 1,
	LongTransactionPrivilegeOperations_Grant = 0
}
}
