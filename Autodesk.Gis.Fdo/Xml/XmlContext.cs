using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Xml
{

/// <summary>
/// The XmlContext is used when loading or saving a data store the an XmlReader or XmlWriter.
/// </summary>
public class XmlContext : Autodesk.Gis.Common.Xml.XmlSaxContext
{
    /// <summary>
    /// Constructor for XmlContext
    /// </summary>
	internal XmlContext(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
	{
	}

	/// <summary>
	/// Reinterprets the handle as the native context; no type check is made on the pointer.
	/// </summary>
	internal unsafe FdoXmlContext* GetImpObj()
	{
		return (FdoXmlContext*) this.UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// Cleans up at once and stops the finalizer from repeating OnFinalized.
	/// </summary>
	public void FinalizeNow()
	{
		System.GC.SuppressFinalize(this);
		OnFinalized();
	}

#region "IDisposable Support"
	~XmlContext()
	{
		OnFinalized();
	}
#endregion
}
}
