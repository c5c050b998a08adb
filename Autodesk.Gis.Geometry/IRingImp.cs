using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native ring. Ownership follows the autoDelete flag passed to the base.
    /// </summary>
    internal class IRingImp : IRingAbstractImp, IRing
    {
        #region Constructors
        //
        // Initializes a new instance of the RingImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public IRingImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of IRing
        public int Count
        {
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public ICurveSegmentAbstract this[int index]
        {
            get { unsafe { return new ICurveSegmentAbstractImp(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
        }

        public CurveSegmentCollection CurveSegments
        {
            get
            {
                // The collection reads the same native list as this geometry's indexer.
                unsafe { NativeMethods.AddRef(GetImpObj()); }
                return new CurveSegmentCollection(UnmanagedObject, true);
            }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisIRing* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIRing*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region C# Dispose Pattern Implementations
        /// <summary>
        /// This hides the base Destroy. Like that method, it also disposes, after suppressing
        /// finalization so the native object is not released twice.
        /// </summary>
        public new void Destroy()
        {
            GC.SuppressFinalize(this);
            Dispose();
        }
        /// <summary>
        /// The finalizer releases the native object through Dispose when Destroy was never called.
        /// </summary>
        ~IRingImp()
        {
            Dispose();
        }
        #endregion
    }
}
