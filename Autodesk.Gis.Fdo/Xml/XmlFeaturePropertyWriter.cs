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
	/// XmlFeaturePropertyWriter is a public interface to process XML output from an
	/// XmlFeatureWriter. By subclassing an XmlFeaturePropertyWriter and associating
	/// it with an XmlFeatureWriter before the writing of features the XmlFeatureWriter 
	/// will pass the XML fragments for the properties of each feature into the OnProperty 
	/// method of the XmlFeaturePropertyWriter at the time of writing.
    /// </summary>		
	public class XmlFeaturePropertyWriter : Autodesk.Gis.Runtime.Disposable
    {
		/// <summary>
		/// Wraps an existing native writer; autoDelete says whether this wrapper owns its release.
		/// </summary>
		internal XmlFeaturePropertyWriter(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{
		}
    	internal unsafe FdoXmlFeaturePropertyWriter* GetImpObj()
    	{
    		return (FdoXmlFeaturePropertyWriter*) UnmanagedObject.ToPointer( );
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
