/*
 * Command with a settable LockOwner string; Execute returns an ILockedObjectReader.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface IGetLockedObjects : ICommand
{
	string LockOwner
	{
		get;
		set;
	}


	ILockedObjectReader Execute();
}
}
