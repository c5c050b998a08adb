/*
 * Defines the BaseUnit kinds and a disposable reader giving a unit's abbreviation, name,
 * description, base unit and scale factor, with ReadNext and Close.
 */
using System;

namespace Autodesk.Gis.Fdo.Commands.UnitOfMeasure
{
    public enum BaseUnit
    {
        BaseUnit_Meters = 1,
        BaseUnit_Radians = 2,
        /// <summary>
        /// None is 0, so an unset BaseUnit field reads as None.
        /// </summary>
        BaseUnit_None = 0
    }

    public interface IMeasureUnitReader : IDisposable
    {
        string GetAbbreviation();
        string GetName();
        string GetDescription();
        BaseUnit GetBaseUnit();
        double GetScaleFactor();
        bool ReadNext();
        void Close();
    }
}
