/*
 * Declares a command with no settings of its own, only an Execute that returns nothing.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.Topology
{
    public interface IActivateTopologyInCommandResults : ICommand
    {
        void Execute();
    }
}
