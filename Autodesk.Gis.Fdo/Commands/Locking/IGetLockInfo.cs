/*
 * Feature command, with class and filter from IFeatureCommand, whose Execute returns an
 * ILockedObjectReader.
 */
using Autodesk.Gis.Fdo.Filter;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Locking;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface IGetLockInfo : IFeatureCommand
{
	ILockedObjectReader Execute();
}
}
