/*
 * Declares a command that describes a unit by abbreviation, name, description, BaseUnit and
 * ScaleFactor, with UpdateExisting as a bool; Execute returns nothing.
 */
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.UnitOfMeasure
{
    public interface ICreateMeasureUnit : ICommand
    {
        string Abbreviation { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        BaseUnit BaseUnit { get; set; }
        double ScaleFactor { get; set; }
        bool UpdateExisting { get; set; }
        void Execute();
    }
}
