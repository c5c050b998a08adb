/*
 * Managed wrappers for native schema objects. FeatureSchema adds XML output: each WriteXml
 * overload forwards to the native object through NativeMethods.Call, naming the method with the
 * string "WriteXml". It passes the target's unmanaged pointer, or a file name as a string, and
 * optional flags. GetFromInternalStylesheet returns its native result wrapped in an owning
 * XmlReader. The other classes carry only the pointer and a GetImpObj that reinterprets it as
 * their own native type.
 */
using System;
using Autodesk.Gis.Common.Io;
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Fdo.Xml;

namespace Autodesk.Gis.Fdo.Schema
{
	public class FeatureSchema : Autodesk.Gis.Fdo.Schema.SchemaElement, Autodesk.Gis.Fdo.Xml.IXmlSerializable
	{
		public FeatureSchema (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoFeatureSchema *GetImpObj() { unsafe{ return (FdoFeatureSchema*)UnmanagedObject.ToPointer();} }
		#region IXmlSerializable Members
		/// <summary>
		/// A null stream or flags becomes IntPtr.Zero, so managed code does not reject it and
		/// native code receives a null argument; every wrapper-typed argument below is mapped the
		/// same way.
		/// </summary>
		public void WriteXml(IoStream stream, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		/// <summary>
		/// Leaves the flags argument out entirely instead of passing IntPtr.Zero, so
		/// NativeMethods.Call receives a shorter argument list than it does for a null flags value.
		/// </summary>
		public void WriteXml(IoStream stream)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject); }
		}

		/// <summary>
		/// Same shape as the stream overloads, with a text writer as the output target.
		/// </summary>
		public void WriteXml(IoTextWriter textWriter, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", textWriter == null ? IntPtr.Zero : textWriter.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void WriteXml(IoTextWriter textWriter)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", textWriter == null ? IntPtr.Zero : textWriter.UnmanagedObject); }
		}

		/// <summary>
		/// Same shape again, writing through an XML writer wrapper.
		/// </summary>
		public void WriteXml(XmlWriter xmlWriter, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", xmlWriter == null ? IntPtr.Zero : xmlWriter.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void WriteXml(XmlWriter xmlWriter)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", xmlWriter == null ? IntPtr.Zero : xmlWriter.UnmanagedObject); }
		}

		/// <summary>
		/// The file name goes through as a managed string, not a wrapper pointer, so a null name is
		/// passed on as it is, with no IntPtr.Zero mapping.
		/// </summary>
		public void WriteXml(string fileName, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", fileName, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		/// <summary>
		/// Sends only the file name, with no flags argument.
		/// </summary>
		public void WriteXml(string fileName)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", fileName); }
		}

		/// <summary>
		/// The returned pointer is wrapped in a new XmlReader with autoDelete true, so the reader
		/// given to the caller owns the native object.
		/// </summary>
		public XmlReader GetFromInternalStylesheet()
		{
			unsafe { return new XmlReader(NativeMethods.Call<IntPtr>(GetImpObj(), "GetFromInternalStylesheet"), true); }
		}
		#endregion
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion		
	}
	/// <summary>
	/// Like every schema wrapper below, it reinterprets the same stored pointer as its own native
	/// type; TopoGeometryPropertyDefinition in turn hides this class's GetImpObj with its own.
	/// </summary>
	public class GeometricPropertyDefinition : Autodesk.Gis.Fdo.Schema.PropertyDefinition
	{
		public GeometricPropertyDefinition (System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoGeometricPropertyDefinition *GetImpObj() { unsafe{ return (FdoGeometricPropertyDefinition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class NetworkClass : Autodesk.Gis.Fdo.Schema.ClassDefinition
	{
		public NetworkClass(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoNetworkClass *GetImpObj() { unsafe{ return (FdoNetworkClass*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	/// <summary>
	/// Base of the link and node feature classes further down, which hide its GetImpObj with their
	/// own pointer types.
	/// </summary>
	public class NetworkFeatureClass : Autodesk.Gis.Fdo.Schema.FeatureClass
	{
		public NetworkFeatureClass(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoNetworkFeatureClass *GetImpObj() { unsafe{ return (FdoNetworkFeatureClass*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class NetworkLayerClass : Autodesk.Gis.Fdo.Schema.ClassDefinition
	{
		public NetworkLayerClass(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoNetworkLayerClass *GetImpObj() { unsafe{ return (FdoNetworkLayerClass*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class NetworkLinkFeatureClass : Autodesk.Gis.Fdo.Schema.NetworkFeatureClass
	{
		public NetworkLinkFeatureClass(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoNetworkLinkFeatureClass *GetImpObj() { unsafe{ return (FdoNetworkLinkFeatureClass*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class NetworkNodeFeatureClass : Autodesk.Gis.Fdo.Schema.NetworkFeatureClass
	{
		public NetworkNodeFeatureClass(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoNetworkNodeFeatureClass *GetImpObj() { unsafe{ return (FdoNetworkNodeFeatureClass*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class ObjectPropertyDefinition : Autodesk.Gis.Fdo.Schema.PropertyDefinition
	{
		public ObjectPropertyDefinition(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoObjectPropertyDefinition *GetImpObj() { unsafe{ return (FdoObjectPropertyDefinition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class RasterPropertyDefinition : Autodesk.Gis.Fdo.Schema.PropertyDefinition
	{
		public RasterPropertyDefinition(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoRasterPropertyDefinition *GetImpObj() { unsafe{ return (FdoRasterPropertyDefinition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class TopoFeaturePropertyDefinition : Autodesk.Gis.Fdo.Schema.PropertyDefinition
	{
		public TopoFeaturePropertyDefinition(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoTopoFeaturePropertyDefinition *GetImpObj() { unsafe{ return (FdoTopoFeaturePropertyDefinition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class TopoGeometryPropertyDefinition : Autodesk.Gis.Fdo.Schema.GeometricPropertyDefinition
	{
		public TopoGeometryPropertyDefinition(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoTopoGeometryPropertyDefinition *GetImpObj() { unsafe{ return (FdoTopoGeometryPropertyDefinition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class Topology : Autodesk.Gis.Fdo.Schema.ClassDefinition
	{
		public Topology(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoTopology *GetImpObj() { unsafe{ return (FdoTopology*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	/// <summary>
	/// Derives from the XML SAX handler wrapper rather than from a schema element class, so its
	/// pointer and ownership flag pass through XmlSaxHandler's constructor.
	/// </summary>
	public class SchemaAttributeDictionary : Autodesk.Gis.Common.Xml.XmlSaxHandler
	{
		public SchemaAttributeDictionary(System.IntPtr unmanaged, bool autoDelete) : base (unmanaged,autoDelete){}
		internal unsafe FdoSchemaAttributeDictionary *GetImpObj() { unsafe{ return (FdoSchemaAttributeDictionary*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
}
