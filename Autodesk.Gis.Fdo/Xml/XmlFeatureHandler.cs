using System;
using System.Reflection;
using static NativeMethods;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Schema;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Commands.DataStore;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Commands.SpatialContext;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Xml
{
    /// <summary>
    /// 
    /// XmlFeatureHandler is the base class for the XmlFeatureReader class.
    /// </summary>		
	public partial class XmlFeatureHandler : Autodesk.Gis.Runtime.Disposable
    {
		internal XmlFeatureHandler(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{
		}
    	internal unsafe FdoXmlFeatureHandler* GetImpObj()
    	{
    		return (FdoXmlFeatureHandler*) UnmanagedObject.ToPointer( );
    	}
    
		/// <summary>
		/// Runs the native destructor only once, guarded by Disposed, and only when this wrapper
		/// owns the native object, whether disposing is true or false.
		/// </summary>
		protected override unsafe void Dispose(bool disposing)
		{
			if (!this.Disposed)
			{ 
                FdoXmlFeatureHandler* mgSelf = GetImpObj();

                // An owned native object is destroyed before the pointer is detached; after this,
                // GetImpObj must not be used.
                if (AutoDelete)
                    FdoXmlFeatureHandler_Dtor( mgSelf );

                //detach variable from underlying UnmanagedObject pointer                
                Detach();
            }
        }

        /// <summary>
		/// Disposes this object
		/// </summary>
		public void FinalizeNow( )
        {
            GC.SuppressFinalize( this );
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
	}
} //namespace Autodesk.Gis.Fdo.Xml
