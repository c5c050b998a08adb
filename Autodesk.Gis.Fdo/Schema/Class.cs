using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Schema;

namespace Autodesk.Gis.Fdo.Schema
{
	/// <summary>
	/// Represents a class as defined in the FDO schema. This is a
	/// ClassDefinition with a list of properties in the class and
	/// a specification of the identfier properties of the class. All
	/// current geospatial data are implemented with a type that
	/// includes geometric properties. FeatureClass extends
	/// ClassDefinition to add this geometric property support.
	/// </summary>
	public class Class : ClassDefinition
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Public constructor, so any caller can wrap a raw native handle. Passing autoDelete true
		/// hands deletion of the native class to this wrapper.
		/// </summary>
		public Class(System.IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Typed view of the handle as the native class. The handle must really refer to that
		/// native type.
		/// </summary>
		internal unsafe FdoClass* GetImpObj()
		{
			return (FdoClass*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Forces finalization now. The suppress step comes first so the collector does not repeat
		/// it.
		/// </summary>
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Represents a generic property in an FDO class. Derived
	/// classes may represent properties that are data,
	/// associations, object, or geometric types.
	/// </summary>
	public class PropertyDefinition : SchemaElement
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Public constructor over a native property handle. Ownership follows autoDelete.
		/// </summary>
		public PropertyDefinition(System.IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Derived property wrappers hide this with their own typed accessor.
		/// </summary>
		internal unsafe FdoPropertyDefinition* GetImpObj()
		{
			return (FdoPropertyDefinition*)UnmanagedObject.ToPointer();
		}

		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Defines the association property. An association property
	/// defines a way of navigating from one object instance
	/// to another. Typically the target of such a relationship
	/// will be a one-to-many relation but that is not a necessity.
	/// Association properties can be used in queries in order to
	/// navigate one-to-many relationships, using the ForEach
	/// and Exists expressions.
	/// </summary>
	public class AssociationPropertyDefinition : PropertyDefinition
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Public constructor over a native association property. Ownership follows autoDelete.
		/// </summary>
		public AssociationPropertyDefinition(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Typed view of the same handle as the association property.
		/// </summary>
		internal unsafe FdoAssociationPropertyDefinition* GetImpObj()
		{
			return (FdoAssociationPropertyDefinition*)UnmanagedObject.ToPointer();
		}

		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A property of a feature class that stores an atomic data
	/// values. By FDO convention those values can be null. Those
	/// values cannot be collections.
	/// </summary>
	public class DataPropertyDefinition : PropertyDefinition
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Public constructor over a native data property. Ownership follows autoDelete.
		/// </summary>
		public DataPropertyDefinition(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Typed view of the same handle as the data property.
		/// </summary>
		internal unsafe FdoDataPropertyDefinition* GetImpObj()
		{
			return (FdoDataPropertyDefinition*)UnmanagedObject.ToPointer();
		}

		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// FeatureClass extends ClassDefinition to add the ability to have
	/// geometric properties in the class definition. It is from
	/// this class that real data classes are defined.
	/// </summary>
	public class FeatureClass: ClassDefinition
	{
		/// <summary>
		/// Public constructor over a native feature class. Ownership follows autoDelete.
		/// </summary>
		public FeatureClass(System.IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Typed view of the same handle as the feature class. The cast does no check.
		/// </summary>
		internal unsafe FdoFeatureClass* GetImpObj()
		{
			return (FdoFeatureClass*)UnmanagedObject.ToPointer();
		}

		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}
}
