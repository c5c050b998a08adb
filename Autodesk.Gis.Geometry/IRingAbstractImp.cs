using System;

namespace Autodesk.Gis.Geometry
{
    /// <summary>
    /// Base wrapper for ring types. It holds the native handle and the autoDelete flag passed to
    /// Runtime.Disposable.
    /// </summary>
    public class IRingAbstractImp : Runtime.Disposable, IRingAbstract
    {
        #region Implementation of IDisposable
        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion

        #region Constructors
        public IRingAbstractImp(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
        #endregion

        #region Implementation of IRingAbstract
        public IEnvelope Envelope
        {
            get { unsafe { return ObjectFactory.CreateIEnvelope(NativeMethods.Get<IntPtr>(GetImpObj(), "Envelope"), true); } }
        }

        public int Dimensionality
        {
            get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "Dimensionality"); } }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Get the impelemented object (native) of this instance. It should only be called in the library internally 
        /// and for Library user, it is useless.
        /// </summary>
        /// <returns>A pointer to the impelemented object (native).</returns>
        internal unsafe GisIRingAbstract* GetImpObj()
        {
            // The pointer is valid only while UnmanagedObject still refers to a live native
            // object.
            return (GisIRingAbstract*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Suppressing finalization before Dispose keeps the finalizer from releasing the native
        /// object again.
        /// </summary>
        public void Destroy()
        {
            GC.SuppressFinalize(this);
            Dispose();
        }
        #endregion

        ~IRingAbstractImp()
        {

        }
    }
}
