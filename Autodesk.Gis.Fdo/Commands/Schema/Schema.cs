using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Common;
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Xml;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
	/// <summary>
	/// This class provides the basic mechanism for mapping logical schema
	/// elements to physical schema elements. It's intended primarily as
	/// a base class. Customers can implement this interface and provide
	/// overrides to map classes and properties such that they don't
	/// conflict in the target datastore.
	/// </summary>
	public class PhysicalElementMapping : XmlSaxHandler, IPhysicalElementMapping
	{
		#region IPhysicalElementMapping METHODS
		public IPhysicalElementMapping Parent
		{
			get { unsafe { return ObjectFactory.CreatePhysicalElementMapping(NativeMethods.Get<IntPtr>(GetImpObj(), "Parent"), true); } }
		}

		public PhysicalSchemaMapping SchemaMapping
		{
			get { unsafe { return ObjectFactory.CreatePhysicalSchemaMapping(NativeMethods.Get<IntPtr>(GetImpObj(), "SchemaMapping"), true); } }
		}

		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public string QualifiedName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "QualifiedName"); } }
		}

		public bool CanSetName
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "CanSetName"); } }
		}

		public void InitFromXml(XmlSaxContext context, XmlAttributeCollection attributes)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "InitFromXml", context == null ? IntPtr.Zero : context.UnmanagedObject, attributes == null ? IntPtr.Zero : attributes.UnmanagedObject); }
		}

		public void WriteXml(XmlWriter xmlWriter, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", xmlWriter == null ? IntPtr.Zero : xmlWriter.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public IXmlSaxHandler SubElementError(XmlSaxContext context, string parentElement, string subElement)
		{
			unsafe { return new XmlSaxHandler(NativeMethods.Call<IntPtr>(GetImpObj(), "SubElementError", context == null ? IntPtr.Zero : context.UnmanagedObject, parentElement, subElement), true); }
		}

		public IXmlSaxHandler MultiSubElementError(XmlSaxContext context, string parentElement, string subElement)
		{
			unsafe { return new XmlSaxHandler(NativeMethods.Call<IntPtr>(GetImpObj(), "MultiSubElementError", context == null ? IntPtr.Zero : context.UnmanagedObject, parentElement, subElement), true); }
		}

		public IXmlSaxHandler ChoiceSubElementError(XmlSaxContext context, string parentElement, StringCollection subElements)
		{
			unsafe { return new XmlSaxHandler(NativeMethods.Call<IntPtr>(GetImpObj(), "ChoiceSubElementError", context == null ? IntPtr.Zero : context.UnmanagedObject, parentElement, subElements == null ? IntPtr.Zero : subElements.UnmanagedObject), true); }
		}

		public IXmlSaxHandler DuplicateSubElementError(XmlSaxContext context, string parentElement, string subElement, string subElementName)
		{
			unsafe { return new XmlSaxHandler(NativeMethods.Call<IntPtr>(GetImpObj(), "DuplicateSubElementError", context == null ? IntPtr.Zero : context.UnmanagedObject, parentElement, subElement, subElementName), true); }
		}
		#endregion

		#region INTERNAL FUNCTION
		/// <summary>
		/// Protected internal, so subclasses outside the assembly can wrap a native mapping handle.
		/// The one-byte flag sets ownership.
		/// </summary>
		protected internal PhysicalElementMapping(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Typed view of the handle as the native element mapping. It is only valid if the handle
		/// points to that type.
		/// </summary>
		internal unsafe FdoPhysicalElementMapping* GetImpObj()
		{
			return (FdoPhysicalElementMapping*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Public, so any caller can force finalization now. The suppress step prevents the
		/// collector from finalizing the object a second time.
		/// </summary>
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// This class provides mechanism for mapping logical schema elements to
	/// physical schema element and specifically provides mechanism for mapping
	/// one or more logical schemas to a single physical schema (namespace) or
	/// mapping a single logical schema to more than one physical schema. This is
	/// a leaf class in the schema mapping tree.
	///
	/// Design Consideration: If no explicit mapping object is provided to
	///   provider, the provider will assume physical equivalent of the logical
	///   schema whereby adopting the logical schema name as physical name. This
	///   is the default provider behavior. The user can modify the mapping class
	///   to provide their own physical mapping through overriden functions.
	///
	/// See also: \ref  mapping
	/// </summary>
	public class PhysicalSchemaMapping : PhysicalElementMapping
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Open to derived classes. Ownership of the native schema mapping follows autoDelete.
		/// </summary>
		protected internal PhysicalSchemaMapping(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Hides the element mapping accessor and returns the handle typed as the schema mapping.
		/// </summary>
		internal unsafe FdoPhysicalSchemaMapping* GetImpObj()
		{
			return (FdoPhysicalSchemaMapping*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}


	/// <summary>
	///
	/// This class provides mechanism for mapping logical schema elements to
	/// physical schema element and specifically provides the capability of
	/// mapping one or properties to the same or single physical property.
	///
	/// Design Consideration: If no explicit mapping object is provided to
	///   provider, the provider will assume physical equivalent of the logical
	///   element whereby adopting the logical element name as physical name.
	///   This is the default provider behavior if property mapping is not
	///   supported or not specified. The user can modify the mapping class to
	///   provide specific physical name through overriden functions.
	///
	/// See also: \ref  mapping
	/// </summary>
	public class PhysicalPropertyMapping : PhysicalElementMapping, IPhysicalPropertyMapping
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Open to derived classes. Ownership of the native property mapping follows autoDelete.
		/// </summary>
		protected internal PhysicalPropertyMapping(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Typed view of the same handle as the property mapping.
		/// </summary>
		internal unsafe FdoPhysicalPropertyMapping* GetImpObj()
		{
			return (FdoPhysicalPropertyMapping*)UnmanagedObject.ToPointer();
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
	/// one or more logical classes to a single physical class. This means the
	/// logical representation of the class is not represented as such in the
	/// physical schema but one or more mappings specified to map into it.
	///
	/// Design Consideration: If no explicit mapping object is provided to
	///   provider, the provider will assume physical equivalent of the logical
	///   class whereby adopting the logical class name as physical name. This
	///   is the default provider behavior. The user can modify the mapping class
	///   to provide their own physical mapping through overriden functions.
	///   Furthermore, if mapping is not specified the prvider assumes 1:1
	///   mapping and uses class as the basis of the hierarchy. For example,
	///   if Road is the base class and Name and CenterLine are properties and
	///   MultiLaneRoad is a subclass, logically elements of type MultiLaneRoad
	///   will store CenterLine, Name and its own properties. Due to legacy
	///   reasons if Road is an empty class and not represented, physically
	///   Road will look like a thematic or flat class with same properties.
	///   The rules for naming of such classes are highly provider specific.
	///
	/// See also: \ref  mapping
	/// </summary>
	public class PhysicalClassMapping : PhysicalElementMapping
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Open to derived classes. Ownership of the native class mapping follows autoDelete.
		/// </summary>
		protected internal PhysicalClassMapping(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Typed view of the same handle as the class mapping. The cast does no check.
		/// </summary>
		internal unsafe FdoPhysicalClassMapping* GetImpObj()
		{
			return (FdoPhysicalClassMapping*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
