/*
 * Lock acquisition that uses the feature command's class and filter, with a settable lock type and
 * strategy; Execute returns a conflict reader.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface IAcquireLock : IFeatureCommand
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

	ILockConflictReader Execute();
}
}
