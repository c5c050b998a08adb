using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Xml
{

/// <summary>
/// Flags to indicate how Features are to be XML serialized.
/// </summary>
public class XmlFeatureFlags : XmlFlags
{
	/// <summary>
	/// What to do on naming conflicts
	/// </summary>
	public enum ConflictOption
	{
		/// <summary>
		/// Add features even though some with the same identity already exist.
		/// </summary>
		ConflictOption_Add,

		/// <summary>
		/// Update any features that already exist with the new values.
		/// </summary>
		ConflictOption_Update,

		/// <summary>
		/// Skip features that already exist.
		/// </summary>
		ConflictOption_Skip
	}


	/// <summary>
	/// Initializes a new instance of the XmlFeatureFlags class.
	/// </summary>
	internal XmlFeatureFlags(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
	{
	}

	/// <summary>
	/// The handle is cast straight to the feature flags type; the constructor is internal, so only
	/// this assembly picks the handle.
	/// </summary>
	internal unsafe FdoXmlFeatureFlags* GetImpObj()
	{
		return (FdoXmlFeatureFlags*) this.UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// Finalizes now and removes this object from the finalizer queue, so the native side is
	/// released only once.
	/// </summary>
	public void FinalizeNow()
	{
		System.GC.SuppressFinalize(this);
		OnFinalized();
	}

#region "IDisposable Support"

	/// <summary>
	/// Finalizes an instance of the XmlFeatureFlags class.
	/// </summary>
	~XmlFeatureFlags()
	{
		OnFinalized();
	}
#endregion
}
}
