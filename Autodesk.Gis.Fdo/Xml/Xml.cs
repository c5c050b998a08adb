using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Common.Io;
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Fdo.Commands.SpatialContext;
using Autodesk.Gis.Fdo.Xml;

namespace Autodesk.Gis.Fdo.Xml
{
	/// <summary>
	/// This class provides mechanism for mapping logical schema elements to
	/// physical schema elements and specifically provides mechanism for mapping
	/// one or more logical classes to a single physical class. This means the
	/// logical representation of the class is not represented as such in the
	/// physical schema but will be mapped into it. PhysicalClassMapping is an interface.
	/// See also: XmlClassMapping.
	/// </summary>
	public class XmlClassMapping : Autodesk.Gis.Fdo.Commands.Schema.PhysicalClassMapping
	{

		#region INTERNAL FUNCTION
		/// <summary>
		/// Internal, so only this assembly creates XML class mappings from native handles, although
		/// the class itself is public.
		/// </summary>
		internal XmlClassMapping(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Hides the PhysicalClassMapping accessor and returns the handle as the XML class mapping.
		/// </summary>
		internal unsafe FdoXmlClassMapping* GetImpObj()
		{
			return (FdoXmlClassMapping*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// This class provides mechanism for mapping logical schema elements to
	/// physical schema element and specifically provides mechanism for mapping
	/// one or more logical schemas to a single physical schema (namespace) or
	/// mapping a single schema to more than one physical schema. The implementation
	/// is based on the PhysicalSchemaMapping interface.
	/// See also: \ref  mapping
	/// </summary>
	public class XmlElementMapping : Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Internal constructor; ownership of the native XML element mapping follows autoDelete.
		/// </summary>
		internal XmlElementMapping(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Unchecked cast of the handle to the native XML element mapping.
		/// </summary>
		internal unsafe FdoXmlElementMapping* GetImpObj()
		{
			return (FdoXmlElementMapping*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// This is an XML SAX parser class for reading messages containing fdo:Identity and
	/// fdo:Scale entities. To use this class pass it and an fdo XmlReader to
	/// the IXMLReader::parseFile function  of an fdo XmlReader.
	/// </summary>
	public class XmlFeaturePropertyReader : Autodesk.Gis.Common.Xml.XmlSaxHandler
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native SAX handler for feature properties. Ownership follows the one-byte flag.
		/// </summary>
		internal XmlFeaturePropertyReader(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Typed view of the handle as the native feature property reader.
		/// </summary>
		internal unsafe FdoXmlFeaturePropertyReader* GetImpObj()
		{
			return (FdoXmlFeaturePropertyReader*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// This is an XML SAX parser class for deserializing FDO XML
	/// FDO Deserializers are useful for converting from the FDO XML format into
	/// a specific schema or spatial context collection. To use this class pass it and an fdo XmlReader to
	/// the IXMLReader::parseFile function  of an fdo XmlReader.
	/// Once the deserializer has been used the IXmlDeserializable::GetSerializedXml
	/// function may be used to retrieve the deserialized result.
	/// </summary>
	public class XmlDeserializable : Autodesk.Gis.Common.Xml.XmlSaxHandler, IXmlDeserializable
	{
		#region IXmlDeserializable METHODS
		public void ReadXml(IoStream stream, XmlFlags flags)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(IoStream stream)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject); }
		}

		public void ReadXml(IoTextReader textReader, XmlFlags flags)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", textReader == null ? IntPtr.Zero : textReader.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(IoTextReader textReader)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", textReader == null ? IntPtr.Zero : textReader.UnmanagedObject); }
		}

		public void ReadXml(XmlReader xmlReader, XmlFlags flags)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", xmlReader == null ? IntPtr.Zero : xmlReader.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(XmlReader xmlReader)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", xmlReader == null ? IntPtr.Zero : xmlReader.UnmanagedObject); }
		}

		public void ReadXml(string fileName, XmlFlags flags)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", fileName, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(string fileName)
		{
			unsafe { global::NativeMethods.Call(GetImpObj(), "ReadXml", fileName); }
		}

		public XmlFlags GetDeserializationFlags()
		{
			unsafe { return new XmlFlags(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetDeserializationFlags"), true); }
		}

		public XmlReader GetXmlReader()
		{
			unsafe { return new XmlReader(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetXmlReader"), true); }
		}

		public XmlReader GetFromExternalStylesheet()
		{
			unsafe { return new XmlReader(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetFromExternalStylesheet"), true); }
		}

		public XmlSaxContext GetSaxContext()
		{
			unsafe { return new XmlSaxContext(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetSaxContext"), true); }
		}
		#endregion

		#region INTERNAL FUNCTION
		/// <summary>
		/// Internal constructor for the deserializer wrapper. Ownership follows autoDelete.
		/// </summary>
		internal XmlDeserializable(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Unchecked cast to the native deserializable object.
		/// </summary>
		internal unsafe FdoXmlDeserializable* GetImpObj()
		{
			return (FdoXmlDeserializable*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// This class is intended to act as a collector for the names found
	/// as it parses a physical mapping definition. Each call to the SAX function
	/// XmlReader::parse will parse the name part of the tags found.
	/// See also: XmlSchemaMapping.
	/// </summary>
	public class XmlNameCollectionHandler : Autodesk.Gis.Common.Xml.XmlSaxHandler
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native name collection handler. Ownership follows autoDelete.
		/// </summary>
		internal XmlNameCollectionHandler(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoXmlNameCollectionHandler* GetImpObj()
		{
			return (FdoXmlNameCollectionHandler*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// This class provides mechanism for mapping logical schema elements to
	/// physical schema elements and specifically provides mechanism for mapping
	/// one or more logical schemas to a single physical schema (namespace) or
	/// mapping a single logical schema to more than one physical schema. The
	/// implementation is based on the PhysicalSchemaMapping interface and
	/// PhysicalElementMapping interface. The leaf interface in the schema mapping heirarchy
	/// is the ClassMapping object.
	/// See also: XmlClassMapping.
	/// </summary>
	public class XmlSchemaMapping : Autodesk.Gis.Fdo.Commands.Schema.PhysicalSchemaMapping
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Internal constructor for the XML schema mapping wrapper. Ownership follows autoDelete.
		/// </summary>
		internal XmlSchemaMapping(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Hides the PhysicalSchemaMapping accessor and returns the handle as the XML schema
		/// mapping.
		/// </summary>
		internal unsafe FdoXmlSchemaMapping* GetImpObj()
		{
			return (FdoXmlSchemaMapping*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// This is an Xml SAX parser class for reading messages containing
	/// FDO::FDO:SpatialContextgs entities. To use this class pass it and an fdo XmlReader to
	/// the IXmlReader:parseFile function  of an fdo XmlReader.
	/// </summary>
	public class XmlSpatialContextReader : Autodesk.Gis.Common.Xml.XmlSaxHandler, ISpatialContextReader
	{
		#region ISpatialContextReader METHODS
		public string GetName()
		{
			unsafe { return global::NativeMethods.Call<string>(GetImpObj(), "GetName"); }
		}

		public string GetDescription()
		{
			unsafe { return global::NativeMethods.Call<string>(GetImpObj(), "GetDescription"); }
		}

		public string GetCoordinateSystem()
		{
			unsafe { return global::NativeMethods.Call<string>(GetImpObj(), "GetCoordinateSystem"); }
		}

		public string GetCoordinateSystemWkt()
		{
			unsafe { return global::NativeMethods.Call<string>(GetImpObj(), "GetCoordinateSystemWkt"); }
		}

		public SpatialContextExtentType GetExtentType()
		{
			unsafe { return global::NativeMethods.Call<SpatialContextExtentType>(GetImpObj(), "GetExtentType"); }
		}

		public byte[] GetExtent()
		{
			unsafe { return global::NativeMethods.Call<byte[]>(GetImpObj(), "GetExtent"); }
		}

		public double GetXYTolerance()
		{
			unsafe { return global::NativeMethods.Call<double>(GetImpObj(), "GetXYTolerance"); }
		}

		public double GetZTolerance()
		{
			unsafe { return global::NativeMethods.Call<double>(GetImpObj(), "GetZTolerance"); }
		}

		public bool IsActive()
		{
			unsafe { return global::NativeMethods.Call<bool>(GetImpObj(), "IsActive"); }
		}

		public bool ReadNext()
		{
			unsafe { return global::NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}
		#endregion



		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native spatial context reader. Ownership follows autoDelete.
		/// </summary>
		internal XmlSpatialContextReader(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Only forwards to the SAX handler base disposal.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
		}


		/// <summary>
		/// Unchecked cast of the handle to the native spatial context reader.
		/// </summary>
		internal unsafe FdoXmlSpatialContextReader* GetImpObj()
		{
			return (FdoXmlSpatialContextReader*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Suppresses finalization, then runs the most derived finalizer at once, so it happens
		/// only once.
		/// </summary>
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}

}
