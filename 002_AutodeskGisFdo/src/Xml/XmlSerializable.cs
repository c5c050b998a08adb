using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Xml
{
public class XmlSerializable : Autodesk.Gis.Runtime.Disposable, IXmlSerializable
{
	internal XmlSerializable(IntPtr @unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(@unmanaged, autoDelete)
	{
	}

	internal unsafe FdoXmlSerializable* GetImpObj()
	{
		IntPtr p = this.UnmanagedObject;
		return (FdoXmlSerializable*) p.ToPointer();
	}

	/// <summary>
	/// The native object is deleted and then detached only when not already disposed, so calling
	/// Dispose again does nothing.
	/// </summary>
	protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (!(this.Disposed)) {
			FdoCommon__delete(this.GetImpObj());
			// Detaching after the delete clears the handle so later access cannot reach freed
			// memory.
			this.Detach();
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize(this);
		OnFinalized();
	}

#region "IDisposable Support"
	~XmlSerializable()
	{
		OnFinalized();
	}

#endregion
}
}
