using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands.SpatialContext
{
	/// <summary>
	/// Activates a spatial context by name.
	/// </summary>
	internal class IActivateSpatialContextImp : ICommandImp, IActivateSpatialContext
	{
		#region IActivateSpatialContext METHODS
		public string Name
		{
			get { unsafe { return Module1.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { Module1.Set(GetImpObj(), "Name", value); } }
		}

		public void Execute()
		{
			unsafe { Module1.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native activate spatial context command. Ownership follows autoDelete.
		/// </summary>
		internal IActivateSpatialContextImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Creates a spatial context, or updates an existing one of the same name.
	/// </summary>
	internal class ICreateSpatialContextImp : ICommandImp, ICreateSpatialContext
	{
		#region ICreateSpatialContext METHODS
		public string Name
		{
			get { unsafe { return Module1.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { Module1.Set(GetImpObj(), "Name", value); } }
		}

		public string Description
		{
			get { unsafe { return Module1.Get<string>(GetImpObj(), "Description"); } }
			set { unsafe { Module1.Set(GetImpObj(), "Description", value); } }
		}

		public string CoordinateSystem
		{
			get { unsafe { return Module1.Get<string>(GetImpObj(), "CoordinateSystem"); } }
			set { unsafe { Module1.Set(GetImpObj(), "CoordinateSystem", value); } }
		}

		public string CoordinateSystemWkt
		{
			get { unsafe { return Module1.Get<string>(GetImpObj(), "CoordinateSystemWkt"); } }
			set { unsafe { Module1.Set(GetImpObj(), "CoordinateSystemWkt", value); } }
		}

		public SpatialContextExtentType ExtentType
		{
			get { unsafe { return Module1.Get<SpatialContextExtentType>(GetImpObj(), "ExtentType"); } }
			set { unsafe { Module1.Set(GetImpObj(), "ExtentType", value); } }
		}

		public byte[] Extent
		{
			get { unsafe { return Module1.Get<byte[]>(GetImpObj(), "Extent"); } }
			set { unsafe { Module1.Set(GetImpObj(), "Extent", value); } }
		}

		public double XYTolerance
		{
			get { unsafe { return Module1.Get<double>(GetImpObj(), "XYTolerance"); } }
			set { unsafe { Module1.Set(GetImpObj(), "XYTolerance", value); } }
		}

		public double ZTolerance
		{
			get { unsafe { return Module1.Get<double>(GetImpObj(), "ZTolerance"); } }
			set { unsafe { Module1.Set(GetImpObj(), "ZTolerance", value); } }
		}

		public bool UpdateExisting
		{
			get { unsafe { return Module1.Get<bool>(GetImpObj(), "UpdateExisting"); } }
			set { unsafe { Module1.Set(GetImpObj(), "UpdateExisting", value); } }
		}

		public void Execute()
		{
			unsafe { Module1.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native create spatial context command. Ownership follows autoDelete.
		/// </summary>
		internal ICreateSpatialContextImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Destroys a spatial context by name.
	/// </summary>
	internal class IDestroySpatialContextImp : ICommandImp, IDestroySpatialContext
	{
		#region IDestroySpatialContext METHODS
		public string Name
		{
			get { unsafe { return Module1.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { Module1.Set(GetImpObj(), "Name", value); } }
		}

		public void Execute()
		{
			unsafe { Module1.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native destroy spatial context command. Ownership follows autoDelete.
		/// </summary>
		internal IDestroySpatialContextImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Gets the spatial contexts of the data store, or only the active one.
	/// </summary>
	internal class IGetSpatialContextsImp : ICommandImp, IGetSpatialContexts
	{
		#region IGetSpatialContexts METHODS
		public bool ActiveOnly
		{
			get { unsafe { return Module1.Get<bool>(GetImpObj(), "ActiveOnly"); } }
			set { unsafe { Module1.Set(GetImpObj(), "ActiveOnly", value); } }
		}

		public ISpatialContextReader Execute()
		{
			unsafe { return ObjectFactory.CreateISpatialContextReader(Module1.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native get spatial contexts command. Ownership follows autoDelete.
		/// </summary>
		internal IGetSpatialContextsImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Reads spatial contexts, one per ReadNext.
	/// </summary>
	internal class ISpatialContextReaderImp : Disposable, ISpatialContextReader
	{
		#region ISpatialContextReader METHODS
		public string GetName()
		{
			unsafe { return Module1.Call<string>(GetImpObj(), "GetName"); }
		}

		public string GetDescription()
		{
			unsafe { return Module1.Call<string>(GetImpObj(), "GetDescription"); }
		}

		public string GetCoordinateSystem()
		{
			unsafe { return Module1.Call<string>(GetImpObj(), "GetCoordinateSystem"); }
		}

		public string GetCoordinateSystemWkt()
		{
			unsafe { return Module1.Call<string>(GetImpObj(), "GetCoordinateSystemWkt"); }
		}

		public SpatialContextExtentType GetExtentType()
		{
			unsafe { return Module1.Call<SpatialContextExtentType>(GetImpObj(), "GetExtentType"); }
		}

		public byte[] GetExtent()
		{
			unsafe { return Module1.Call<byte[]>(GetImpObj(), "GetExtent"); }
		}

		public double GetXYTolerance()
		{
			unsafe { return Module1.Call<double>(GetImpObj(), "GetXYTolerance"); }
		}

		public double GetZTolerance()
		{
			unsafe { return Module1.Call<double>(GetImpObj(), "GetZTolerance"); }
		}

		public bool IsActive()
		{
			unsafe { return Module1.Call<bool>(GetImpObj(), "IsActive"); }
		}

		public bool ReadNext()
		{
			unsafe { return Module1.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native spatial context reader. Ownership follows autoDelete.
		/// </summary>
		internal ISpatialContextReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}
}
