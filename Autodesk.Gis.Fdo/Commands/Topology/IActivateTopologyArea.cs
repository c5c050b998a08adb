/*
 * Declares a command with a topology Name and an Area given as a byte array, run by a void
 * Execute.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.Topology
{
    public interface IActivateTopologyArea : ICommand
    {
        string Name { get; set; }
        byte[] Area { get; set; }
        void Execute();
    }
}
