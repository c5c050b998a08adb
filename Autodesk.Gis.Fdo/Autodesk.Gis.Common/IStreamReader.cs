using System;

namespace Autodesk.Gis.Common
{
    /// <summary>
    /// Reads a stream of data, such as a large object value, piece by piece.
    /// </summary>
    public interface IStreamReader : IDisposable
    {
    }
}
