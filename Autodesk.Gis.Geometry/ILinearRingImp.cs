using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native linear ring. Ownership follows the autoDelete flag passed to the base.
    /// </summary>
    public class ILinearRingImp : IRingAbstractImp, ILinearRing
    {
        #region Constructors
        //
        // Initializes a new instance of the LinearRingImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public ILinearRingImp(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of ILinearRing
        public int Count
        {
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public IDirectPosition this[int index]
        {
            get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
        }

        public void GetItemByMembers(int index, ref double coordinateX, ref double coordinateY, ref double coordinateZ, ref double coordinateM, ref int dimensionality)
        {
            using (IDirectPosition position = this[index])
            {
                coordinateX = position.X;
                coordinateY = position.Y;
                coordinateZ = position.Z;
                coordinateM = position.M;
                dimensionality = position.Dimensionality;
            }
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
        internal unsafe GisILinearRing* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisILinearRing*)UnmanagedObject.ToPointer();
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
        ~ILinearRingImp()
        {
        }
        #endregion
    }
}
