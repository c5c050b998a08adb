/*
 * Unresolved is 0, so it is the default; Child is 1 and Parent is 2.
 */
namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
public enum LongTransactionConflictResolution
{
	LongTransactionConflictResolution_Parent = 2,
	LongTransactionConflictResolution_Child = 1,
	LongTransactionConflictResolution_Unresolved = 0
}
}
