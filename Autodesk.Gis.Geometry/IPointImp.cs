using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Wrapper for a native point. Ownership follows the autoDelete flag passed to the base.
    /// </summary>
    internal class IPointImp : IGeometryImp, IPoint
    {
        #region Constructors
        //
        // Initializes a new instance of the PointImp class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public IPointImp(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of IPoint
        public IDirectPosition Position
        {
            get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.Get<IntPtr>(GetImpObj(), "Position"), true); } }
        }

        public void GetPositionByMembers(ref double coordinateX, ref double coordinateY, ref double coordinateZ, ref double coordinateM, ref int dimensionality)
        {
            using (IDirectPosition position = Position)
            {
                coordinateX = position.X;
                coordinateY = position.Y;
                coordinateZ = position.Z;
                coordinateM = position.M;
                dimensionality = position.Dimensionality;
            }
        }
        #endregion

        #region Internal Methods
        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisIPoint* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIPoint*)UnmanagedObject.ToPointer();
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
        ~IPointImp()
        {
            Dispose();
        }
        #endregion
    }
}
