using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Xml
{

/// <summary>
/// Flags to indicate how SpatialContexts are to be XML serialized.
/// </summary>
public class XmlSpatialContextFlags : XmlFlags
{
	/// <summary>
	/// What to do on naming conflicts
	/// </summary>
	public enum ConflictOption
	{
		/// <summary>
		/// Add spatial contexts even though some with the same name already exist.
		/// </summary>
		ConflictOption_Add,

		/// <summary>
		/// Update any spatial contexts that already exist with the new values.
		/// </summary>
		ConflictOption_Update,

		/// <summary>
		/// Skip spatial contexts that already exist.
		/// </summary>
		ConflictOption_Skip
	}


	/// <summary>
	/// Initializes a new instance of the XmlSpatialContextFlags class.
	/// </summary>
	public XmlSpatialContextFlags(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
	{
	}

	/// <summary>
	/// Unlike the sibling wrappers this accessor is public, so callers outside the assembly can
	/// reach the raw native pointer.
	/// </summary>
	public unsafe FdoXmlSpatialContextFlags* GetImpObj()
	{
		return (FdoXmlSpatialContextFlags*) this.UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// The finalizer is suppressed before cleanup so OnFinalized runs only once for this wrapper.
	/// </summary>
	public void FinalizeNow()
	{
		System.GC.SuppressFinalize(this);
		OnFinalized();
	}

#region "IDisposable Support"

	/// <summary>
	/// Finalizes an instance of the XmlSpatialContextFlags class.
	/// </summary>
	~XmlSpatialContextFlags()
	{
		OnFinalized();
	}
#endregion
}
}
