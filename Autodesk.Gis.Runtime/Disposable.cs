using System;

namespace Autodesk.Gis.Runtime
{
   /// <summary>
   /// The base of every wrapper: it holds the pointer to a native object and, when autoDelete is
   /// true, releases that object once, on Dispose or when the wrapper is finalized.
   /// </summary>
   public class Disposable : IDisposable
   {
      private IntPtr m_unmanagedObject;
      private bool m_autoDelete;

      public Disposable(IntPtr unmanagedObj, bool autoDelete)
      {
         m_unmanagedObject = unmanagedObj;
         m_autoDelete = autoDelete;
      }

      ~Disposable()
      {
         OnFinalized();
      }

      public IntPtr UnmanagedObject
      {
         get { return m_unmanagedObject; }
      }

      /// <summary>True once the wrapper no longer holds a native object.</summary>
      public bool Disposed
      {
         get { return m_unmanagedObject == IntPtr.Zero; }
      }

      /// <summary>True while the wrapper owns its native object.</summary>
      protected bool AutoDelete
      {
         get { return m_autoDelete; }
      }

      /// <summary>Takes a native object, with or without ownership.</summary>
      protected void Attach(IntPtr unmanagedObj, bool autoDelete)
      {
         m_unmanagedObject = unmanagedObj;
         m_autoDelete = autoDelete;
      }

      /// <summary>Lets go of the native object without releasing it.</summary>
      protected void Detach()
      {
         m_unmanagedObject = IntPtr.Zero;
         m_autoDelete = false;
      }

      public virtual void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      protected virtual unsafe void Dispose(bool disposing)
      {
         if (!Disposed && m_autoDelete)
         {
            NativeMethods.Release(m_unmanagedObject.ToPointer());
         }
         Detach();
      }

      protected void OnFinalized()
      {
         Dispose(false);
      }
   }
}
