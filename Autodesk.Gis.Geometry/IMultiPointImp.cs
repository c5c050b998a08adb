using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native multi-point aggregate. Ownership follows the autoDelete flag.
    /// </summary>
    internal class IMultiPointImp : IGeometricAggregateAbstractImp, IMultiPoint
    {
        #region Constructors
        //
        // Initializes a new instance of the MultiPointImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public IMultiPointImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of IMultiPoint
        public IPoint this[int index]
        {
            get { unsafe { return ObjectFactory.CreateIPoint(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisIMultiPoint* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIMultiPoint*)UnmanagedObject.ToPointer();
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
        ~IMultiPointImp()
        {
            Dispose();
        }
        #endregion
    }
}
