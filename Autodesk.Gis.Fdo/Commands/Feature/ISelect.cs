/*
 * Select command that adds lock settings; Execute and ExecuteWithLock both return an
 * IFeatureReader, and LockConflicts exposes an ILockConflictReader.
 */
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface ISelect : IBaseSelect
{
	LockType LockType
	{
		get;
		set;
	}

	LockStrategy LockStrategy
	{
		get;
		set;
	}

	IFeatureReader Execute();

	IFeatureReader ExecuteWithLock();

	ILockConflictReader LockConflicts
	{
		get;
	}
}
}
