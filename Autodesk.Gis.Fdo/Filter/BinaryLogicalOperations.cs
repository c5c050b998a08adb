/*
 * Defines the two binary logical operators, with And as 0 and Or as 1.
 */
using System;

namespace Autodesk.Gis.Fdo.Filter
{
    [Flags]
    public enum BinaryLogicalOperations
    {
        BinaryLogicalOperations_Or = 1,
        BinaryLogicalOperations_And = 0
    }
}
