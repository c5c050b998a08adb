/*
 * Update command: values go into the get-only PropertyValues collection, Execute returns an int,
 * and LockConflicts exposes conflicts.
 */
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface IUpdate : IFeatureCommand
{
	PropertyValueCollection PropertyValues
	{
		get;
	}

	int Execute();

	ILockConflictReader LockConflicts
	{
		get;
	}
}
}
