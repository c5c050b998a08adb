/*
 * Declares a command whose one setting is Name, run by an Execute that returns nothing.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.Topology
{
    public interface IDeactivateTopologyArea : ICommand
    {
        string Name { get; set; }
        void Execute();
    }
}
