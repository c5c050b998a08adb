using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
	/// <summary>
	/// Creates or updates a feature schema in the data store, with its physical mapping.
	/// </summary>
	internal class IApplySchemaImp : ICommandImp, IApplySchema
	{
		#region IApplySchema METHODS
		public Autodesk.Gis.Fdo.Schema.FeatureSchema FeatureSchema
		{
			get { unsafe { return ObjectFactory.CreateFeatureSchema(NativeMethods.Get<IntPtr>(GetImpObj(), "FeatureSchema"), true); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "FeatureSchema", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

		public PhysicalSchemaMapping PhysicalMapping
		{
			get { unsafe { return ObjectFactory.CreatePhysicalSchemaMapping(NativeMethods.Get<IntPtr>(GetImpObj(), "PhysicalMapping"), true); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "PhysicalMapping", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

		public bool IgnoreStates
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "IgnoreStates"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "IgnoreStates", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native apply schema command. Ownership follows autoDelete.
		/// </summary>
		internal IApplySchemaImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Describes the feature schemas of the data store.
	/// </summary>
	internal class IDescribeSchemaImp : ICommandImp, IDescribeSchema
	{
		#region IDescribeSchema METHODS
		public string SchemaName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "SchemaName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "SchemaName", value); } }
		}

		public Autodesk.Gis.Fdo.Schema.FeatureSchemaCollection Execute()
		{
			unsafe { return ObjectFactory.CreateFeatureSchemaCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native describe schema command. Ownership follows autoDelete.
		/// </summary>
		internal IDescribeSchemaImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Describes the physical mappings of the feature schemas of the data store.
	/// </summary>
	internal class IDescribeSchemaMappingImp : ICommandImp, IDescribeSchemaMapping
	{
		#region IDescribeSchemaMapping METHODS
		public string SchemaName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "SchemaName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "SchemaName", value); } }
		}

		public bool IncludeDefaults
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "IncludeDefaults"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "IncludeDefaults", value); } }
		}

		public PhysicalSchemaMappingCollection Execute()
		{
			unsafe { return ObjectFactory.CreatePhysicalSchemaMappingCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native describe schema mapping command. Ownership follows autoDelete.
		/// </summary>
		internal IDescribeSchemaMappingImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Destroys a feature schema of the data store, with the data it holds.
	/// </summary>
	internal class IDestroySchemaImp : ICommandImp, IDestroySchema
	{
		#region IDestroySchema METHODS
		public string SchemaName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "SchemaName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "SchemaName", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native destroy schema command. Ownership follows autoDelete.
		/// </summary>
		internal IDestroySchemaImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}
}
