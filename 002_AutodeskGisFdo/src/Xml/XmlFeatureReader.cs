using System;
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
	/// The XmlFeatureReader class implements the IFeatureReader interface for Feature XML. This class is similar to 
	/// the XML DOM object model except that it will provide fast forward only reading without having to read the 
	/// whole document into memory at opening time.
    /// </summary>
    public partial class XmlFeatureReader : Autodesk.Gis.Fdo.Xml.XmlFeatureHandler, Autodesk.Gis.Fdo.Commands.Feature.IFeatureReader
	{
		/// <summary>
		/// Wraps an existing native reader; native teardown runs through the XmlFeatureHandler
		/// Dispose path.
		/// </summary>
		internal XmlFeatureReader(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{
		}

		/// <summary>
		/// Disposes this object
		/// </summary>
		public override void Dispose( )
        {
			base.Dispose( );
        }
    	/// <summary>
    	/// Hides the base GetImpObj to give the reader-typed view of the same native pointer.
    	/// </summary>
    	internal unsafe FdoXmlFeatureReader* GetImpObj()
    	{
    		System.IntPtr ptr = UnmanagedObject;
    		return (FdoXmlFeatureReader*) ptr.ToPointer( );
    	}
    
        /// <summary>
		/// Disposes this object
		/// </summary>
		public void FinalizeNow( )
        {
            GC.SuppressFinalize( this );
            Finalize();
        }
	}
} //namespace Autodesk.Gis.Fdo.Xml
