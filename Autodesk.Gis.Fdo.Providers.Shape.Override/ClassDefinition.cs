using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Providers.Shape.Override
{
	/// <summary>
	/// A class definition of the file provider's schema override.
	/// </summary>
	public class ClassDefinition : Disposable
	{
		public ClassDefinition(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}
	}
}
