using System;

namespace Autodesk.Gis.Common
{
    /// <summary>
    /// A native collection of strings, such as the property names of a raster property dictionary.
    /// </summary>
    public class StringCollection : Autodesk.Gis.Runtime.Disposable
    {
        public StringCollection(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
