using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Connections;

using Autodesk.Gis.Fdo.Commands.DataStore;

namespace Autodesk.Gis.Fdo.Commands.DataStore
{
	/// <summary>
	/// Initial implementation of a DataStorePropertyDictionary, so that command
	/// arguments can be passed as a collection of name values
	/// </summary>
	internal class IDataStorePropertyDictionaryImp : Autodesk.Gis.Fdo.Connections.IConnectionPropertyDictionaryImp, IDataStorePropertyDictionary
	{
		#region IDataStorePropertyDictionary METHODS
		public bool IsPropertyFileName(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsPropertyFileName", name); }
		}

		public bool IsPropertyFilePath(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsPropertyFilePath", name); }
		}

		#endregion
		/// <summary>
		/// Only forwards to the connection dictionary base, which handles native release.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Reuses the connection property dictionary wrapper, so the name-value handling is
		/// inherited. The flag, marshalled as one byte, controls ownership of the native
		/// dictionary.
		/// </summary>
		internal IDataStorePropertyDictionaryImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Same handle, typed as the data store dictionary. The native object must really be of
		/// that type.
		/// </summary>
		internal unsafe FdoIDataStorePropertyDictionary* GetImpObj()
		{
			return (FdoIDataStorePropertyDictionary*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Implementation logic for the DataStoreReader
	/// </summary>
	internal class IDataStoreReaderImp : Disposable, IDataStoreReader
	{
		#region IDataStoreReader METHODS
		public string GetName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetName"); }
		}

		public string GetDescription()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetDescription"); }
		}

		public bool GetIsFdoEnabled()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "GetIsFdoEnabled"); }
		}

		public IDataStorePropertyDictionary GetDataStoreProperties()
		{
			unsafe { return ObjectFactory.CreateIDataStorePropertyDictionary(NativeMethods.Call<IntPtr>(GetImpObj(), "GetDataStoreProperties"), true); }
		}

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
		/// Derives directly from Disposable rather than from a command wrapper, so it carries only
		/// handle and ownership state.
		/// </summary>
		internal IDataStoreReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Unchecked cast of the handle to the native data store reader.
		/// </summary>
		internal unsafe FdoIDataStoreReader* GetImpObj()
		{
			return (FdoIDataStoreReader*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Runs the finalizer immediately, after first suppressing the collector's own call so it
		/// does not run twice.
		/// </summary>
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Validates a create data store command, and provides a script
	/// that would create a datastore for a specific provider. The
	/// DataModel parameter can be used to specify the table/class
	/// definition of the tables that the database has to be able to
	/// support.
	/// </summary>
	internal class ICreateDataStoreImp : ICommandImp, ICreateDataStore
	{
		#region ICreateDataStore METHODS
		public IDataStorePropertyDictionary DataStoreProperties
		{
			get { unsafe { return ObjectFactory.CreateIDataStorePropertyDictionary(NativeMethods.Get<IntPtr>(GetImpObj(), "DataStoreProperties"), true); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native create data store command. Ownership follows autoDelete.
		/// </summary>
		internal ICreateDataStoreImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoICreateDataStore* GetImpObj()
		{
			return (FdoICreateDataStore*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Validates the destroy command for a data store. The command
	/// will not execute actual script to destroy the datastore. It
	/// will only return the script need to destroy the datastore,
	/// or throw the appropriate exception.
	/// </summary>
	internal class IDestroyDataStoreImp : ICommandImp, IDestroyDataStore
	{
		#region IDestroyDataStore METHODS
		public IDataStorePropertyDictionary DataStoreProperties
		{
			get { unsafe { return ObjectFactory.CreateIDataStorePropertyDictionary(NativeMethods.Get<IntPtr>(GetImpObj(), "DataStoreProperties"), true); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native destroy data store command. Ownership follows autoDelete.
		/// </summary>
		internal IDestroyDataStoreImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIDestroyDataStore* GetImpObj()
		{
			return (FdoIDestroyDataStore*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Lists the disctinct data stores on a particular provider connection.
	/// This action is provider specific, and differs considerably between
	/// server, local and flatfile providers. For flatfile providers, the
	/// command will only show the parent directory as the only datastore
	/// that it supports. The same behaviour is applicable to local providers
	/// as well. With server based providers, the command will return the
	/// list of distinct databases that it allows connection to.
	/// </summary>
	internal class IListDataStoresImp : ICommandImp, IListDataStores
	{
		#region IListDataStores METHODS
		public bool IncludeNonFdoEnabledDatastores
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "IncludeNonFdoEnabledDatastores"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "IncludeNonFdoEnabledDatastores", value); } }
		}

		public IDataStoreReader Execute()
		{
			unsafe { return ObjectFactory.CreateIDataStoreReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native list data stores command. Ownership follows autoDelete.
		/// </summary>
		internal IListDataStoresImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIListDataStores* GetImpObj()
		{
			return (FdoIListDataStores*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}
}
