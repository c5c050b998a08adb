using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native polygon surface. Ownership follows the autoDelete flag passed to the
    /// base.
    /// </summary>
    public class IPolygonImp : ISurfaceAbstractImp, IPolygon
    {
        #region Constructors
        //
        // Initializes a new instance of the PolygonImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public IPolygonImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {

        }
        #endregion

        #region Implementation of IPolygon
        public ILinearRing ExteriorRing
        {
            get { unsafe { return ObjectFactory.CreateILinearRing(NativeMethods.Get<IntPtr>(GetImpObj(), "ExteriorRing"), true); } }
        }

        public int InteriorRingCount
        {
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public ILinearRing GetInteriorRing(int index)
        {
            unsafe { return ObjectFactory.CreateILinearRing(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisIPolygon* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIPolygon*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region C# Dispose Pattern Implementations
        /// <summary>
        /// Suppressing finalization before Dispose keeps the finalizer from releasing the native
        /// object again.
        /// </summary>
        public void Destroy()
        {
            GC.SuppressFinalize(this);
            Dispose();
        }
        ~IPolygonImp()
        {
        }
        #endregion
    }
}
