using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Providers.Shape.Override
{
	/// <summary>
	/// A column definition of a class of the file provider's schema override.
	/// </summary>
	public class ColumnDefinition : Disposable
	{
		public ColumnDefinition(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}
	}
}
