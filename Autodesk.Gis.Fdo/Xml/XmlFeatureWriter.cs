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
	/// Provides for writing of features in XML. This class when associated with an XmlFeaturePropertyWriter
	/// can also be used to produce contiously streaming XML responses. The class exposes methods that permit
	/// the writing of each property of a feature separately.
    /// </summary>		
	public class XmlFeatureWriter : Autodesk.Gis.Runtime.Disposable
    {
		/// <summary>
		/// Wraps an existing native writer; autoDelete says whether disposing this wrapper frees
		/// it.
		/// </summary>
		internal XmlFeatureWriter(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{
		}
    	internal unsafe FdoXmlFeatureWriter* GetImpObj()
    	{
    		return (FdoXmlFeatureWriter*) UnmanagedObject.ToPointer( );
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
