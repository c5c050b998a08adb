/*
 * Declares a command whose only setting is an Abbreviation and whose Execute returns nothing.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.UnitOfMeasure
{
    public interface IDestroyMeasureUnit : ICommand
    {
        string Abbreviation { get; set; }
        void Execute();
    }
}
