using System;

namespace Autodesk.Gis.Fdo.Schema
{
	/// <summary>
	/// The base of the class wrappers (Class, FeatureClass, the network classes, Topology): a
	/// schema element that defines a class.
	/// </summary>
	public class ClassDefinition : SchemaElement
	{
		public ClassDefinition(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete)
		{
		}
	}
}
