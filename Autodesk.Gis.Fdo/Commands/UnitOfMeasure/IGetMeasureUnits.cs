/*
 * Declares a command with no settings whose Execute returns an IMeasureUnitReader.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.UnitOfMeasure
{
    public interface IGetMeasureUnits : ICommand
    {
        IMeasureUnitReader Execute();
    }
}
