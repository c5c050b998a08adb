/*
 * Plain command with no extra settings whose Execute returns an ILockOwnersReader.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Locking;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface IGetLockOwners : ICommand
{
	ILockOwnersReader Execute();
}
}
