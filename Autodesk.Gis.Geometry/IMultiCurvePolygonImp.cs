using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native multi-curve polygon aggregate. Ownership follows the autoDelete flag.
    /// </summary>
    internal class IMultiCurvePolygonImp : IGeometricAggregateAbstractImp, IMultiCurvePolygon
    {
        #region Constructors
        //
        // Initializes a new instance of the MultiCurvePolygonImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public IMultiCurvePolygonImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of IMultiCurvePolygon
        public ICurvePolygon this[int index]
        {
            get { unsafe { return ObjectFactory.CreateICurvePolygon(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisIMultiCurvePolygon* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIMultiCurvePolygon*)UnmanagedObject.ToPointer();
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
        /// <summary>
        /// The finalizer releases the native object through Dispose when Destroy was never called.
        /// </summary>
        ~IMultiCurvePolygonImp()
        {
            Dispose();
        }
        #endregion
    }
}
