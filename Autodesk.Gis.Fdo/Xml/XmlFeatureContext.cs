using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Xml
{

/// <summary>
/// The XmlFeatureContext is used when loading or saving a data store the an XmlReader or XmlWriter.
/// </summary>
public class XmlFeatureContext : Autodesk.Gis.Common.Xml.XmlSaxContext
{
    /// <summary>
    /// Constructor for XmlFeatureContext
    /// </summary>
	internal XmlFeatureContext(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
	{
	}

	/// <summary>
	/// Reinterprets the handle as the native feature context; the pointer lives only as long as the
	/// native object does.
	/// </summary>
	internal unsafe FdoXmlFeatureContext* GetImpObj()
	{
		return (FdoXmlFeatureContext*) this.UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// Suppressing finalization first ensures the destructor does not call OnFinalized again
	/// afterwards.
	/// </summary>
	public void FinalizeNow()
	{
		System.GC.SuppressFinalize(this);
		OnFinalized();
	}

#region "IDisposable Support"
	~XmlFeatureContext()
	{
		OnFinalized();
	}
#endregion
}
}
