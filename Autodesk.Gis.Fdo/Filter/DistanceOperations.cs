/*
 * Defines two distance tests, Beyond as 0 and Within as 1, which IFilterCapabilities lists.
 */
using System;

namespace Autodesk.Gis.Fdo.Filter
{
    [Flags]
    public enum DistanceOperations
    {
        DistanceOperations_Within = 1,
        DistanceOperations_Beyond = 0
    }
}
