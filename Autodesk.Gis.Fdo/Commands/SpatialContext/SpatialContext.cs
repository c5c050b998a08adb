/*
 * The spatial context command wrappers share one pattern: properties are stored on the native
 * command by name through NativeMethods.Set, and Execute then runs the command. Activate and
 * destroy take only a Name. Create carries name, description, coordinate system, extent,
 * tolerances and UpdateExisting. Getting spatial contexts returns an ISpatialContextReader built
 * by ObjectFactory, which exposes the same fields per context and is stepped with ReadNext. No
 * managed copies of any value are kept, so every getter goes to the native object again.
 */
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
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		/// <summary>
		/// Execute passes no arguments, so Name must be set before it is called.
		/// </summary>
		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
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
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public string Description
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Description"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Description", value); } }
		}

		/// <summary>
		/// CoordinateSystem and CoordinateSystemWkt are two separate native properties; setting one
		/// through this wrapper does not touch the other.
		/// </summary>
		public string CoordinateSystem
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "CoordinateSystem"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "CoordinateSystem", value); } }
		}

		public string CoordinateSystemWkt
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "CoordinateSystemWkt"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "CoordinateSystemWkt", value); } }
		}

		public SpatialContextExtentType ExtentType
		{
			get { unsafe { return NativeMethods.Get<SpatialContextExtentType>(GetImpObj(), "ExtentType"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "ExtentType", value); } }
		}

		/// <summary>
		/// The extent travels as a raw byte array in both directions and is neither decoded nor
		/// checked here.
		/// </summary>
		public byte[] Extent
		{
			get { unsafe { return NativeMethods.Get<byte[]>(GetImpObj(), "Extent"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Extent", value); } }
		}

		/// <summary>
		/// The tolerances are doubles passed straight through, with no range check in this wrapper,
		/// so zero or negative values reach the native command unchanged.
		/// </summary>
		public double XYTolerance
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "XYTolerance"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "XYTolerance", value); } }
		}

		public double ZTolerance
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "ZTolerance"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "ZTolerance", value); } }
		}

		/// <summary>
		/// Stored by name on the native command like the other settings; this wrapper keeps no copy
		/// of the flag.
		/// </summary>
		public bool UpdateExisting
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "UpdateExisting"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "UpdateExisting", value); } }
		}

		/// <summary>
		/// Every property above must be set before this call, because it passes no arguments of its
		/// own.
		/// </summary>
		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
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
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		/// <summary>
		/// As with activation, Name is the only input, and it must be set before this call.
		/// </summary>
		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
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
		/// <summary>
		/// Must be set before Execute, because it is not passed as an argument there.
		/// </summary>
		public bool ActiveOnly
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "ActiveOnly"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "ActiveOnly", value); } }
		}

		/// <summary>
		/// Each call builds a new reader wrapper with autoDelete true, which the caller should
		/// dispose after reading.
		/// </summary>
		public ISpatialContextReader Execute()
		{
			unsafe { return ObjectFactory.CreateISpatialContextReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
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
		/// <summary>
		/// Each getter reads the context the reader currently stands on, so ReadNext must have
		/// returned true before the first getter is called.
		/// </summary>
		public string GetName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetName"); }
		}

		public string GetDescription()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetDescription"); }
		}

		public string GetCoordinateSystem()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetCoordinateSystem"); }
		}

		public string GetCoordinateSystemWkt()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetCoordinateSystemWkt"); }
		}

		public SpatialContextExtentType GetExtentType()
		{
			unsafe { return NativeMethods.Call<SpatialContextExtentType>(GetImpObj(), "GetExtentType"); }
		}

		/// <summary>
		/// Returns the extent as a byte array; no decoding happens in this wrapper.
		/// </summary>
		public byte[] GetExtent()
		{
			unsafe { return NativeMethods.Call<byte[]>(GetImpObj(), "GetExtent"); }
		}

		public double GetXYTolerance()
		{
			unsafe { return NativeMethods.Call<double>(GetImpObj(), "GetXYTolerance"); }
		}

		public double GetZTolerance()
		{
			unsafe { return NativeMethods.Call<double>(GetImpObj(), "GetZTolerance"); }
		}

		/// <summary>
		/// Lets a caller pick out the active context while looping, which matters when the reader
		/// was made with ActiveOnly false.
		/// </summary>
		public bool IsActive()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsActive"); }
		}

		/// <summary>
		/// Call this before the first getter; a false result ends the loop.
		/// </summary>
		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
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

		/// <summary>
		/// Gives the NativeMethods calls above the held handle as a raw pointer.
		/// </summary>
		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}
}
