/*
 * Implements IFeatureReader over a native XML feature reader. Every member forwards to
 * global::NativeMethods.Call, passing the native method's name as a string and the expected return
 * type. Results that are native objects are wrapped at once: class definitions, LOBs and stream
 * readers through constructors, and nested readers and rasters through ObjectFactory, all with
 * autoDelete true. ReadNext and the typed getters share the one native reader behind GetImpObj,
 * and disposal is inherited from XmlFeatureHandler.
 */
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
using Autodesk.Gis.Fdo.Raster;
using Autodesk.Gis.Common;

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
		internal XmlFeatureReader(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{
		}

		public ClassDefinition GetClassDefinition()
		{
			// Each call creates a new ClassDefinition owning the returned pointer, so repeated
			// calls give separate wrappers.
			unsafe { return new ClassDefinition(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetClassDefinition"), true); }
		}

		public int GetDepth()
		{
			unsafe { return global::NativeMethods.Call<int>(GetImpObj(), "GetDepth"); }
		}

		/// <summary>
		/// The string passed to Call must match the native method name exactly, and the generic
		/// type decides how the native result is read back, here as a byte array.
		/// </summary>
		public byte[] GetGeometry(string name)
		{
			unsafe { return global::NativeMethods.Call<byte[]>(GetImpObj(), "GetGeometry", name); }
		}

		public IFeatureReader GetFeatureObject(string propertyName)
		{
			// A nested feature property comes back as another XmlFeatureReader built through
			// ObjectFactory, which owns its own native pointer independently of this reader.
			unsafe { return ObjectFactory.CreateXmlFeatureReader(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetFeatureObject", propertyName), true); }
		}

		public bool GetBoolean(string name)
		{
			unsafe { return global::NativeMethods.Call<bool>(GetImpObj(), "GetBoolean", name); }
		}

		public byte GetByte(string name)
		{
			unsafe { return global::NativeMethods.Call<byte>(GetImpObj(), "GetByte", name); }
		}

		public DateTime GetDateTime(string name)
		{
			unsafe { return global::NativeMethods.Call<DateTime>(GetImpObj(), "GetDateTime", name); }
		}

		public double GetDouble(string name)
		{
			unsafe { return global::NativeMethods.Call<double>(GetImpObj(), "GetDouble", name); }
		}

		public short GetInt16(string name)
		{
			unsafe { return global::NativeMethods.Call<short>(GetImpObj(), "GetInt16", name); }
		}

		public int GetInt32(string name)
		{
			unsafe { return global::NativeMethods.Call<int>(GetImpObj(), "GetInt32", name); }
		}

		public long GetInt64(string name)
		{
			unsafe { return global::NativeMethods.Call<long>(GetImpObj(), "GetInt64", name); }
		}

		public float GetSingle(string name)
		{
			unsafe { return global::NativeMethods.Call<float>(GetImpObj(), "GetSingle", name); }
		}

		public string GetString(string name)
		{
			unsafe { return global::NativeMethods.Call<string>(GetImpObj(), "GetString", name); }
		}

		public LOBValue GetLOB(string name)
		{
			unsafe { return new LOBValue(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetLOB", name), true); }
		}

		/// <summary>
		/// The stream reader is wrapped in IStreamReaderImp with autoDelete true, so it carries its
		/// own ownership apart from this reader.
		/// </summary>
		public IStreamReader GetLOBStreamReader(string name)
		{
			unsafe { return new IStreamReaderImp(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetLOBStreamReader", name), true); }
		}

		public bool IsNull(string name)
		{
			unsafe { return global::NativeMethods.Call<bool>(GetImpObj(), "IsNull", name); }
		}

		public IRaster GetRaster(string name)
		{
			unsafe { return ObjectFactory.CreateIRaster(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetRaster", name), true); }
		}

		/// <summary>
		/// Returns the native result unchanged; the property getters above read through the same
		/// native reader that this call advances.
		/// </summary>
		public bool ReadNext()
		{
			unsafe { return global::NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public void Close()
		{
			// Uses the non-generic Call because the native Close returns no value.
			unsafe { global::NativeMethods.Call(GetImpObj(), "Close"); }
		}

		/// <summary>
		/// Disposes this object
		/// </summary>
		public override void Dispose( )
        {
			// Adds no steps of its own around the base class's disposal.
			base.Dispose( );
        }
    	/// <summary>
    	/// Declared again here with the derived native type, so calls in this class get
    	/// FdoXmlFeatureReader*. XmlFeatureHandler's own Dispose still uses its
    	/// FdoXmlFeatureHandler* version when it runs the destructor.
    	/// </summary>
    	internal unsafe FdoXmlFeatureReader* GetImpObj()
    	{
    		return (FdoXmlFeatureReader*) UnmanagedObject.ToPointer( );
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
