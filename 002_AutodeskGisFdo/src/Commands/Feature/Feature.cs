using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Connections;

using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Commands.Feature;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
	/// <summary>
	/// Common interface for objects that are returned from commands
	/// to iterate through features, rows, etc.
	/// </summary>
	internal class IReaderImp : Autodesk.Gis.Runtime.Disposable, IReader
	{
		#region INTERNAL FUNCTION
		/// <summary>
		/// Base reader wrapper over Disposable. The one-byte flag decides whether this wrapper
		/// deletes the native reader.
		/// </summary>
		internal IReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Unchecked cast to the generic native reader. Derived readers hide this with their own
		/// typed version.
		/// </summary>
		internal unsafe FdoIReader* GetImpObj()
		{
			System.IntPtr unmanaged = UnmanagedObject;
			return (FdoIReader*)unmanaged.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Suppresses finalization, then invokes the most derived finalizer through reflection, so
		/// it runs once and now.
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

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native data reader. Ownership follows autoDelete.
		/// </summary>
		internal IDataReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Hides the reader GetImpObj. Which pointer type is returned depends on the static type of
		/// the reference used.
		/// </summary>
		internal unsafe FdoIDataReader* GetImpObj()
		{
			System.IntPtr unmanaged = UnmanagedObject;
			return (FdoIDataReader*)unmanaged.ToPointer();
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
		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native feature reader. Ownership follows autoDelete.
		/// </summary>
		internal IFeatureReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Same handle, typed as the native feature reader. The cast is unchecked.
		/// </summary>
		internal unsafe FdoIFeatureReader* GetImpObj()
		{
			System.IntPtr unmanaged = UnmanagedObject;
			return (FdoIFeatureReader*)unmanaged.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}

}
