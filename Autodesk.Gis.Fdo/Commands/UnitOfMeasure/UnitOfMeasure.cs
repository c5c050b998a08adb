using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands.UnitOfMeasure
{
	/// <summary>
	/// Creates a unit of measure, or updates an existing one of the same abbreviation.
	/// </summary>
	internal class ICreateMeasureUnitImp : ICommandImp, ICreateMeasureUnit
	{
		#region ICreateMeasureUnit METHODS
		public string Abbreviation
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Abbreviation"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Abbreviation", value); } }
		}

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

		public BaseUnit BaseUnit
		{
			get { unsafe { return NativeMethods.Get<BaseUnit>(GetImpObj(), "BaseUnit"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "BaseUnit", value); } }
		}

		public double ScaleFactor
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "ScaleFactor"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "ScaleFactor", value); } }
		}

		public bool UpdateExisting
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "UpdateExisting"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "UpdateExisting", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native create measure unit command. Ownership follows autoDelete.
		/// </summary>
		internal ICreateMeasureUnitImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Destroys a unit of measure by abbreviation.
	/// </summary>
	internal class IDestroyMeasureUnitImp : ICommandImp, IDestroyMeasureUnit
	{
		#region IDestroyMeasureUnit METHODS
		public string Abbreviation
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Abbreviation"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Abbreviation", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native destroy measure unit command. Ownership follows autoDelete.
		/// </summary>
		internal IDestroyMeasureUnitImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Gets the units of measure of the data store.
	/// </summary>
	internal class IGetMeasureUnitsImp : ICommandImp, IGetMeasureUnits
	{
		#region IGetMeasureUnits METHODS
		public IMeasureUnitReader Execute()
		{
			unsafe { return ObjectFactory.CreateIMeasureUnitReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native get measure units command. Ownership follows autoDelete.
		/// </summary>
		internal IGetMeasureUnitsImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Reads units of measure, one per ReadNext.
	/// </summary>
	internal class IMeasureUnitReaderImp : Disposable, IMeasureUnitReader
	{
		#region IMeasureUnitReader METHODS
		public string GetAbbreviation()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetAbbreviation"); }
		}

		public string GetName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetName"); }
		}

		public string GetDescription()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetDescription"); }
		}

		public BaseUnit GetBaseUnit()
		{
			unsafe { return NativeMethods.Call<BaseUnit>(GetImpObj(), "GetBaseUnit"); }
		}

		public double GetScaleFactor()
		{
			unsafe { return NativeMethods.Call<double>(GetImpObj(), "GetScaleFactor"); }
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
		/// Wraps a native measure unit reader. Ownership follows autoDelete.
		/// </summary>
		internal IMeasureUnitReaderImp(System.IntPtr unmanaged,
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
