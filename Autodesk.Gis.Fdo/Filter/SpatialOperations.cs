/*
 * Defines eleven spatial tests numbered 0 to 10, declared from highest to lowest;
 * IFilterCapabilities.SpatialOperations returns an array of these.
 */
using System;

namespace Autodesk.Gis.Fdo.Filter
{
    public enum SpatialOperations
    {
        SpatialOperations_EnvelopeIntersects = 10,
        SpatialOperations_Inside = 9,
        SpatialOperations_CoveredBy = 8,
        SpatialOperations_Within = 7,
        SpatialOperations_Touches = 6,
        SpatialOperations_Overlaps = 5,
        SpatialOperations_Intersects = 4,
        SpatialOperations_Equals = 3,
        SpatialOperations_Disjoint = 2,
        SpatialOperations_Crosses = 1,
        /// <summary>
        /// Contains is 0, so default(SpatialOperations) is Contains.
        /// </summary>
        SpatialOperations_Contains = 0
    }
}
