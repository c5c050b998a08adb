/*
 * Defines the two extent kinds and a disposable reader over spatial contexts; every getter takes
 * no arguments, and ReadNext returns a bool.
 */
using System;

namespace Autodesk.Gis.Fdo.Commands.SpatialContext
{
    public enum SpatialContextExtentType
    {
        SpatialContextExtentType_Dynamic = 1,
        /// <summary>
        /// Static is 0, so default(SpatialContextExtentType) is Static rather than Dynamic.
        /// </summary>
        SpatialContextExtentType_Static = 0
    }

    public interface ISpatialContextReader : IDisposable
    {
        string GetName();
        string GetDescription();
        string GetCoordinateSystem();
        string GetCoordinateSystemWkt();
        SpatialContextExtentType GetExtentType();
        byte[] GetExtent();
        double GetXYTolerance();
        double GetZTolerance();
        bool IsActive();
        bool ReadNext();
    }
}
