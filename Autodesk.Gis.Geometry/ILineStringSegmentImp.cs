using System;

namespace Autodesk.Gis.Geometry
{
    internal class ILineStringSegmentImp : ICurveSegmentAbstractImp, ILineStringSegment
    {
        #region Constructors
        //
        // Initializes a new instance of the LineStringSegmentImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public ILineStringSegmentImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of ILineStringSegment
        public int Count
        {
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public IDirectPosition this[int index]
        {
            get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
        }

        public DirectPositionCollection Positions
        {
            get
            {
                // The collection reads the same native list as this geometry's indexer.
                unsafe { NativeMethods.AddRef(GetImpObj()); }
                return new DirectPositionCollection(UnmanagedObject, true);
            }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisILineStringSegment* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisILineStringSegment*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region C# Dispose Pattern Implementations
        /// <summary>
        /// Suppressing finalization before Dispose keeps the finalizer from releasing the native
        /// object a second time.
        /// </summary>
        public void Destroy()
        {
            GC.SuppressFinalize(this);
            Dispose();
        }
        /// <summary>
        /// The finalizer releases the native object through Dispose when Destroy was never called.
        /// </summary>
        ~ILineStringSegmentImp()
        {
            Dispose();
        }
        #endregion
    }
}
