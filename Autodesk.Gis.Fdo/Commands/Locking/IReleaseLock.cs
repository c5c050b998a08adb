/*
 * Feature command with a settable LockOwner; Execute returns an ILockConflictReader rather than
 * nothing.
 */
using Autodesk.Gis.Fdo.Filter;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface IReleaseLock : IFeatureCommand
{
	string LockOwner
	{
		get;
		set;
	}


	ILockConflictReader Execute();
}
}
