using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Filter
{

/// <summary>
/// Represents a condition format to implement spatial function on the feature
/// </summary>
public class SpatialCondition : GeometricCondition
{
	/// <summary>
	/// Initializes a new instance of the SpatialCondition class.
	/// </summary>
	public SpatialCondition(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
	{
	}

	/// <summary>
	/// Reinterprets the wrapped native handle as the spatial condition type; the pointer is only
	/// valid while this wrapper has not been finalized or detached.
	/// </summary>
	internal unsafe FdoSpatialCondition* GetImpObj()
	{
		return (FdoSpatialCondition*) this.UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// Runs finalization at once and suppresses the finalizer so the native object is not released
	/// a second time.
	/// </summary>
	public void FinalizeNow()
	{
		System.GC.SuppressFinalize(this);
		OnFinalized();
	}

#region "IDisposable Support"
	/// <summary>
	/// Finalizes an instance of the SpatialCondition class.
	/// </summary>
	~SpatialCondition()
	{
		OnFinalized();
	}
#endregion

}
}
