/*
 * Wraps native feature commands and the readers they return, so managed callers can query, insert,
 * update, delete and aggregate features. Every member forwards to NativeMethods by passing the
 * native object pointer and the member's name as a string. Commands are configured through
 * properties that write straight to the native object, then Execute hands back either a row count
 * or a reader. Any returned native pointer is wrapped with autoDelete set to true, so the new
 * managed wrapper owns it and the caller should dispose it. Readers are walked by calling ReadNext
 * and then reading the current row's values by property name.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Connections;

using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Commands.Locking;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
	/// <summary>
	/// Common interface for objects that are returned from commands
	/// to iterate through features, rows, etc.
	/// </summary>
	internal class IReaderImp : Autodesk.Gis.Runtime.Disposable, IReader
	{
		#region IReader METHODS
		/// <summary>
		/// Each typed getter reads the named property of the row that the last successful ReadNext
		/// moved to. None of them checks for null here, so call IsNull first when a value may be
		/// missing.
		/// </summary>
		public bool GetBoolean(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "GetBoolean", name); }
		}

		public byte GetByte(string name)
		{
			unsafe { return NativeMethods.Call<byte>(GetImpObj(), "GetByte", name); }
		}

		public DateTime GetDateTime(string name)
		{
			unsafe { return NativeMethods.Call<DateTime>(GetImpObj(), "GetDateTime", name); }
		}

		public double GetDouble(string name)
		{
			unsafe { return NativeMethods.Call<double>(GetImpObj(), "GetDouble", name); }
		}

		public short GetInt16(string name)
		{
			unsafe { return NativeMethods.Call<short>(GetImpObj(), "GetInt16", name); }
		}

		public int GetInt32(string name)
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "GetInt32", name); }
		}

		public long GetInt64(string name)
		{
			unsafe { return NativeMethods.Call<long>(GetImpObj(), "GetInt64", name); }
		}

		public float GetSingle(string name)
		{
			unsafe { return NativeMethods.Call<float>(GetImpObj(), "GetSingle", name); }
		}

		public string GetString(string name)
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetString", name); }
		}

		/// <summary>
		/// Wraps the returned large-object pointer in a new LOBValue that owns it.
		/// </summary>
		public LOBValue GetLOB(string name)
		{
			unsafe { return new LOBValue(NativeMethods.Call<IntPtr>(GetImpObj(), "GetLOB", name), true); }
		}

		/// <summary>
		/// Returns a stream reader over the named large object, for reading it in parts rather than
		/// as one LOBValue.
		/// </summary>
		public Autodesk.Gis.Common.IStreamReader GetLOBStreamReader(string name)
		{
			unsafe { return new Autodesk.Gis.Common.IStreamReaderImp(NativeMethods.Call<IntPtr>(GetImpObj(), "GetLOBStreamReader", name), true); }
		}

		public bool IsNull(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsNull", name); }
		}

		/// <summary>
		/// The geometry comes back as a byte array marshalled from the native call, not as a
		/// geometry object.
		/// </summary>
		public byte[] GetGeometry(string name)
		{
			unsafe { return NativeMethods.Call<byte[]>(GetImpObj(), "GetGeometry", name); }
		}

		public Autodesk.Gis.Fdo.Raster.IRaster GetRaster(string name)
		{
			unsafe { return ObjectFactory.CreateIRaster(NativeMethods.Call<IntPtr>(GetImpObj(), "GetRaster", name), true); }
		}

		/// <summary>
		/// Returns false when no rows are left. Call it once before reading the first row, and call
		/// Close when done.
		/// </summary>
		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public void Close()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Close"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// When autoDelete is true, the new wrapper releases the native reader when it is disposed
		/// or finalized.
		/// </summary>
		internal IReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Reinterprets the held unmanaged handle as the native reader type. The derived readers
		/// define their own GetImpObj over the same handle with a narrower type.
		/// </summary>
		internal unsafe FdoIReader* GetImpObj()
		{
			return (FdoIReader*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Suppresses GC finalization first, so the finalizer cannot run a second time later. The
		/// reflective Invoke of Object.Finalize then dispatches virtually, which runs this object's
		/// own finalizer right away on the calling thread.
		/// </summary>
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Base interface for a reader class that is returned from queries.
	/// DataReader may contain both class and single-value properties.
	/// </summary>
	internal class IDataReaderImp : IReaderImp, IDataReader
	{
		#region IDataReader METHODS
		/// <summary>
		/// Together with GetPropertyName, lets a caller list columns by index from 0 to count minus
		/// 1. The names it returns can then be passed to the typed getters inherited from
		/// IReaderImp.
		/// </summary>
		public int GetPropertyCount()
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "GetPropertyCount"); }
		}

		public string GetPropertyName(int index)
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetPropertyName", index); }
		}

		/// <summary>
		/// The data type tells which typed getter suits the named property, for example GetInt32
		/// for a 32-bit integer column.
		/// </summary>
		public Autodesk.Gis.Fdo.Schema.DataType GetDataType(string name)
		{
			unsafe { return NativeMethods.Call<Autodesk.Gis.Fdo.Schema.DataType>(GetImpObj(), "GetDataType", name); }
		}

		public Autodesk.Gis.Fdo.Schema.PropertyType GetPropertyType(string name)
		{
			unsafe { return NativeMethods.Call<Autodesk.Gis.Fdo.Schema.PropertyType>(GetImpObj(), "GetPropertyType", name); }
		}

		#endregion
		/// <summary>
		/// Adds nothing to the base reader's disposal.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		internal IDataReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Within this class, calls go through the data reader view of the same unmanaged pointer.
		/// </summary>
		internal unsafe FdoIDataReader* GetImpObj()
		{
			return (FdoIDataReader*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Base interface for a reader class that is returned from queries.
	/// FeatureReader may contain both class and single-value properties.
	/// </summary>
	internal class IFeatureReaderImp : IReaderImp, IFeatureReader
	{
		#region IFeatureReader METHODS
		/// <summary>
		/// Each call wraps the returned pointer in a new ClassDefinition that takes ownership, so
		/// callers should dispose every definition they fetch.
		/// </summary>
		public Autodesk.Gis.Fdo.Schema.ClassDefinition GetClassDefinition()
		{
			unsafe { return new Autodesk.Gis.Fdo.Schema.ClassDefinition(NativeMethods.Call<IntPtr>(GetImpObj(), "GetClassDefinition"), true); }
		}

		public int GetDepth()
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "GetDepth"); }
		}

		/// <summary>
		/// Returns a separate reader over the features nested in the named object property. It owns
		/// its native reader and must be walked with its own ReadNext.
		/// </summary>
		public IFeatureReader GetFeatureObject(string propertyName)
		{
			unsafe { return new IFeatureReaderImp(NativeMethods.Call<IntPtr>(GetImpObj(), "GetFeatureObject", propertyName), true); }
		}
		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		internal IFeatureReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIFeatureReader* GetImpObj()
		{
			return (FdoIFeatureReader*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Queries the features of a class, which the filter selects, and returns them in a
	/// feature reader.
	/// </summary>
	internal class ISelectImp : IFeatureCommandImp, ISelect
	{
		#region ISelect METHODS
		/// <summary>
		/// Each read creates a fresh owning wrapper around the native collection. Items added
		/// through it change the native command, because only the pointer is wrapped.
		/// </summary>
		public IdentifierCollection PropertyNames
		{
			get { unsafe { return ObjectFactory.CreateIdentifierCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "PropertyNames"), true); } }
		}

		public IdentifierCollection Ordering
		{
			get { unsafe { return ObjectFactory.CreateIdentifierCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "Ordering"), true); } }
		}

		/// <summary>
		/// Applies to the properties placed in Ordering.
		/// </summary>
		public OrderingOption OrderingOption
		{
			get { unsafe { return NativeMethods.Get<OrderingOption>(GetImpObj(), "OrderingOption"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "OrderingOption", value); } }
		}

		/// <summary>
		/// LockType and LockStrategy are written to the native command when set, so assign them
		/// before calling ExecuteWithLock.
		/// </summary>
		public LockType LockType
		{
			get { unsafe { return NativeMethods.Get<LockType>(GetImpObj(), "LockType"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LockType", value); } }
		}

		public LockStrategy LockStrategy
		{
			get { unsafe { return NativeMethods.Get<LockStrategy>(GetImpObj(), "LockStrategy"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LockStrategy", value); } }
		}

		/// <summary>
		/// Each call returns a new reader that owns its native reader.
		/// </summary>
		public IFeatureReader Execute()
		{
			unsafe { return new IFeatureReaderImp(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		public IFeatureReader ExecuteWithLock()
		{
			unsafe { return new IFeatureReaderImp(NativeMethods.Call<IntPtr>(GetImpObj(), "ExecuteWithLock"), true); }
		}

		/// <summary>
		/// Reads the conflicts the native command holds from a locked execution, wrapped in a new
		/// owning reader.
		/// </summary>
		public ILockConflictReader LockConflicts
		{
			get { unsafe { return ObjectFactory.CreateILockConflictReader(NativeMethods.Get<IntPtr>(GetImpObj(), "LockConflicts"), true); } }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native select command. Ownership follows autoDelete.
		/// </summary>
		internal ISelectImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Inserts a new feature of a class, with the given property values.
	/// </summary>
	internal class IInsertImp : ICommandImp, IInsert
	{
		#region IInsert METHODS
		/// <summary>
		/// The getter wraps a new owning Identifier on each read. The setter sends IntPtr.Zero when
		/// given null, which clears the class name on the native side.
		/// </summary>
		public Identifier FeatureClassName
		{
			get { unsafe { return new Identifier(NativeMethods.Get<IntPtr>(GetImpObj(), "FeatureClassName"), true); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "FeatureClassName", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

		/// <summary>
		/// Sets the class by plain name, so no Identifier has to be built first.
		/// </summary>
		public void SetFeatureClassName(string value)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetFeatureClassName", value); }
		}

		/// <summary>
		/// Add one value per property to insert. The native command keeps the collection, so later
		/// changes through any wrapper apply to the next Execute.
		/// </summary>
		public PropertyValueCollection PropertyValues
		{
			get { unsafe { return ObjectFactory.CreatePropertyValueCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "PropertyValues"), true); } }
		}

		/// <summary>
		/// Each read wraps the native batch collection in a new owning wrapper.
		/// </summary>
		public BatchParameterValueCollection BatchParameterValues
		{
			get { unsafe { return ObjectFactory.CreateBatchParameterValueCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "BatchParameterValues"), true); } }
		}

		/// <summary>
		/// The returned feature reader comes from the native insert and owns its native reader.
		/// </summary>
		public IFeatureReader Execute()
		{
			unsafe { return new IFeatureReaderImp(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native insert command. Ownership follows autoDelete.
		/// </summary>
		internal IInsertImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Updates the features of a class that the filter selects with the given property values,
	/// and returns how many were updated.
	/// </summary>
	internal class IUpdateImp : IFeatureCommandImp, IUpdate
	{
		#region IUpdate METHODS
		/// <summary>
		/// Holds the new values, which are written to every feature that the inherited filter
		/// selects.
		/// </summary>
		public PropertyValueCollection PropertyValues
		{
			get { unsafe { return ObjectFactory.CreatePropertyValueCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "PropertyValues"), true); } }
		}

		/// <summary>
		/// Returns the count reported by the native update. A result of 0 means no feature matched
		/// the filter.
		/// </summary>
		public int Execute()
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "Execute"); }
		}

		public ILockConflictReader LockConflicts
		{
			get { unsafe { return ObjectFactory.CreateILockConflictReader(NativeMethods.Get<IntPtr>(GetImpObj(), "LockConflicts"), true); } }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native update command. Ownership follows autoDelete.
		/// </summary>
		internal IUpdateImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Deletes the features of a class that the filter selects, and returns how many were
	/// deleted.
	/// </summary>
	internal class IDeleteImp : IFeatureCommandImp, IDelete
	{
		#region IDelete METHODS
		/// <summary>
		/// Returns the count reported by the native delete. A result of 0 means the filter selected
		/// nothing.
		/// </summary>
		public int Execute()
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "Execute"); }
		}

		public ILockConflictReader LockConflicts
		{
			get { unsafe { return ObjectFactory.CreateILockConflictReader(NativeMethods.Get<IntPtr>(GetImpObj(), "LockConflicts"), true); } }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native delete command. Ownership follows autoDelete.
		/// </summary>
		internal IDeleteImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Queries aggregate values of the features of a class, optionally distinct or grouped, and
	/// returns them in a data reader.
	/// </summary>
	internal class ISelectAggregatesImp : IFeatureCommandImp, ISelectAggregates
	{
		#region ISelectAggregates METHODS
		/// <summary>
		/// Lists the properties or computed expressions that appear as columns of the resulting
		/// data reader.
		/// </summary>
		public IdentifierCollection PropertyNames
		{
			get { unsafe { return ObjectFactory.CreateIdentifierCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "PropertyNames"), true); } }
		}

		public IdentifierCollection Ordering
		{
			get { unsafe { return ObjectFactory.CreateIdentifierCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "Ordering"), true); } }
		}

		public OrderingOption OrderingOption
		{
			get { unsafe { return NativeMethods.Get<OrderingOption>(GetImpObj(), "OrderingOption"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "OrderingOption", value); } }
		}

		/// <summary>
		/// Aggregates come back as a data reader rather than a feature reader, because result rows
		/// need not match a class definition.
		/// </summary>
		public IDataReader Execute()
		{
			unsafe { return ObjectFactory.CreateIDataReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		/// <summary>
		/// Set to true to ask the native command to drop duplicate result rows.
		/// </summary>
		public bool Distinct
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "Distinct"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Distinct", value); } }
		}

		/// <summary>
		/// Names the properties to group by. GroupingFilter then selects among the resulting
		/// groups.
		/// </summary>
		public IdentifierCollection Grouping
		{
			get { unsafe { return ObjectFactory.CreateIdentifierCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "Grouping"), true); } }
		}

		public Autodesk.Gis.Fdo.Filter.Filter GroupingFilter
		{
			get { unsafe { return new Autodesk.Gis.Fdo.Filter.Filter(NativeMethods.Get<IntPtr>(GetImpObj(), "GroupingFilter"), true); } }
			// Passing null sends IntPtr.Zero, which removes the grouping filter from the native
			// command.
			set { unsafe { NativeMethods.Set(GetImpObj(), "GroupingFilter", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native select aggregates command. Ownership follows autoDelete.
		/// </summary>
		internal ISelectAggregatesImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}

}
