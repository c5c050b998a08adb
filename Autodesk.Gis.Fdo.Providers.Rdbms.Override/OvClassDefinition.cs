namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    using Autodesk.Gis.Runtime;
    using System;

    /// <summary>
    /// A class override of a relational provider's schema mapping.
    /// </summary>
    public class OvClassDefinition : Disposable
    {
        public OvClassDefinition(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
    }
}
