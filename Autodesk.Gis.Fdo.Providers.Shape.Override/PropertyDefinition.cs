using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Providers.Shape.Override
{
	/// <summary>
	/// A property definition of a class of the file provider's schema override.
	/// </summary>
	public class PropertyDefinition : Disposable
	{
		public PropertyDefinition(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}
	}
}
