using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native multi-polygon aggregate. Ownership follows the autoDelete flag.
    /// </summary>
    internal class IMultiPolygonImp : IGeometricAggregateAbstractImp, IMultiPolygon
    {
        #region Constructors
        //
        // Initializes a new instance of the MultiPolygonImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public IMultiPolygonImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of IMultiPolygon
        public IPolygon this[int index]
        {
            get { unsafe { return ObjectFactory.CreateIPolygon(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisIMultiPolygon* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIMultiPolygon*)UnmanagedObject.ToPointer();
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
        ~IMultiPolygonImp()
        {
            Dispose();
        }
        #endregion
    }
}
