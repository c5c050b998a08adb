/*
 * Conflict kinds numbered 0 to 2; LockConflict, at 0, is the default value.
 */
namespace Autodesk.Gis.Fdo.Commands.Locking
{
public enum ConflictType
{
	ConflictType_Unsupported = 2,
	ConflictType_VersionConflict = 1,
	ConflictType_LockConflict = 0
}
}
