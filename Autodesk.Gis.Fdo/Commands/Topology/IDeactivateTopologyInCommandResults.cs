/*
 * Declares a command with no settings of its own, extending ICommand with a void Execute.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.Topology
{
    public interface IDeactivateTopologyInCommandResults : ICommand
    {
        void Execute();
    }
}
