/*
 * Gives each comparison operator a filter can apply a fixed integer code, with members listed from
 * highest value to lowest.
 */
using System;

namespace Autodesk.Gis.Fdo.Filter
{
    /// <summary>
    /// Values run 0 to 6 in sequence; EqualTo is 0.
    /// </summary>
    public enum ComparisonOperations 
    {
        ComparisonOperations_Like = 6,
        ComparisonOperations_LessThanOrEqualTo = 5,
        ComparisonOperations_LessThan = 4,
        ComparisonOperations_GreaterThanOrEqualTo = 3,
        ComparisonOperations_GreaterThan = 2,
        ComparisonOperations_NotEqualTo = 1,
        /// <summary>
        /// A field of this type that is never set reads as EqualTo.
        /// </summary>
        ComparisonOperations_EqualTo = 0
    }
}
