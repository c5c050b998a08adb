using System;
using System.Reflection;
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
	/// Provides for writing of spatial contexts in XML.
	/// This class will generally be used along with the writing of a feature schema. 
    /// </summary>		
	public class XmlSpatialContextWriter : Autodesk.Gis.Runtime.Disposable
    {
		/// <summary>
		/// Wraps an existing native writer; autoDelete decides ownership of the native object.
		/// </summary>
		internal XmlSpatialContextWriter(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{
		}
    	internal unsafe FdoXmlSpatialContextWriter* GetImpObj()
    	{
    		return (FdoXmlSpatialContextWriter*) UnmanagedObject.ToPointer( );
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
