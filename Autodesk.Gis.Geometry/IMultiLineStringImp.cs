using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native multi-line-string aggregate. Ownership follows the autoDelete flag.
    /// </summary>
    internal class IMultiLineStringImp : IGeometricAggregateAbstractImp, IMultiLineString
    {
        #region Constructors
        //
        // Initializes a new instance of the MultiLineStringImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public IMultiLineStringImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of IMultiLineString
        public ILineString this[int index]
        {
            get { unsafe { return ObjectFactory.CreateILineString(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisIMultiLineString* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIMultiLineString*)UnmanagedObject.ToPointer();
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
        ~IMultiLineStringImp()
        {
            Dispose();
        }
        #endregion
    }
}
