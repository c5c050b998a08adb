using System;

namespace Autodesk.Gis.Fdo.Schema
{
	/// <summary>
	/// Wraps a native unique constraint: a set of data properties whose values are unique together.
	/// </summary>
	public class UniqueConstraint : Autodesk.Gis.Runtime.Disposable
	{
		public UniqueConstraint(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete)
		{
		}
	}
}
