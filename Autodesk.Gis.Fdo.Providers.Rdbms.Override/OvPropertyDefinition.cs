namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    using Autodesk.Gis.Runtime;
    using System;

    /// <summary>
    /// A property override of a relational provider's schema mapping.
    /// </summary>
    public class OvPropertyDefinition : Disposable
    {
        public OvPropertyDefinition(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
    }
}
