/*
 * Wraps an unmanaged grid transform handle in the Disposable base, exposing it as a typed native
 * pointer.
 */
namespace Autodesk.Gis.Spatial {
	using System;
	using Autodesk.Gis.Runtime;


	public class SpatialGridTransform
        : Disposable
	{
        public SpatialGridTransform(IntPtr unmanaged, bool autoDelete) :
            base(unmanaged, autoDelete)
        { 
        }
        internal unsafe GisSpatialGridTransform* GetImpObj()
        { 
            return ((GisSpatialGridTransform*)UnmanagedObject.ToPointer()); 
        }

        public void Close() {
            // Finalization is suppressed before Dispose(true) so the finalizer cannot release the
            // object again.
            System.GC.SuppressFinalize(this);
            Dispose(true);
        }
    }
}
