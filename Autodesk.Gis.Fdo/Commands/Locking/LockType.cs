/*
 * Lock kinds numbered 0 to 6; None, at 0, is the default value.
 */
namespace Autodesk.Gis.Fdo.Commands.Locking
{
public enum LockType
{
	LockType_LongTransactionExclusive = 6,
	LockType_AllLongTransactionExclusive = 5,
	LockType_Unsupported = 4,
	LockType_Transaction = 3,
	LockType_Exclusive = 2,
	LockType_Shared = 1,
	LockType_None = 0
}
}
