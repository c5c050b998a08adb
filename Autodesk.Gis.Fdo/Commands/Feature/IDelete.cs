/*
 * Feature delete command: Execute returns an int, and LockConflicts gives an ILockConflictReader.
 */
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface IDelete : IFeatureCommand
{
	int Execute();

	ILockConflictReader LockConflicts
	{
		get;
	}
}
}
