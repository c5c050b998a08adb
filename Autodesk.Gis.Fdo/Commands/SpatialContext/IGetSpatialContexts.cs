/*
 * Declares a command that yields an ISpatialContextReader when run, with ActiveOnly as its one
 * setting.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.SpatialContext
{
    public interface IGetSpatialContexts : ICommand
    {
        bool ActiveOnly { get; set; }
        ISpatialContextReader Execute();
    }
}
