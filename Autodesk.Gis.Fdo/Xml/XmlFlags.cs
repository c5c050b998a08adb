/*
 * Managed wrapper over native XML flags that exposes the pointer through GetImpObj; both
 * FinalizeNow and the finalizer end in OnFinalized.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Xml
{
public class XmlFlags : Autodesk.Gis.Runtime.Disposable
{
        /// <summary>
        /// Numbers run backwards: High is 0 and so the default, and VeryLow is 3.
        /// </summary>
        public enum ErrorLevel
        {
            ErrorLevel_VeryLow = 3,
            ErrorLevel_Low = 2,
            ErrorLevel_Normal = 1,
            ErrorLevel_High = 0
        }

		internal XmlFlags(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		internal unsafe FdoXmlFlags* GetImpObj()
		{
			return (FdoXmlFlags*) this.UnmanagedObject.ToPointer();
		}

		public void FinalizeNow()
		{
			System.GC.SuppressFinalize(this);
			OnFinalized();
		}

#region "IDisposable Support"
		~XmlFlags()
		{
			OnFinalized();
		}
#endregion
}
}
