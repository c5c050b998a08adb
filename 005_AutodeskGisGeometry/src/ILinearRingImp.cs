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
            IntPtr p = UnmanagedObject;
            return (GisILinearRing*)p.ToPointer();
        }
        #endregion

        #region C# Dispose Pattern Implementations
        /// <summary>
        /// This hides the base Destroy. Like that method, it only suppresses finalization.
        /// </summary>
        public new void Destroy()
        {
            GC.SuppressFinalize(this);
        }
        ~ILinearRingImp()
        {
        }
        #endregion
    }
}
