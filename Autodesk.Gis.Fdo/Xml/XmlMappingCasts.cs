using System;

namespace Autodesk.Gis.Fdo.Xml
{
	/// <summary>
	/// Makes the XML mapping wrappers for ObjectFactory.CreatePhysicalElementMapping. Each function
	/// stands for a native cast: a handle of another native type gives IntPtr.Zero or null.
	/// </summary>
	internal static unsafe class XmlMappingCasts
	{
		internal static IntPtr ClassMappingPtr(GisIDisposable* ptr)
		{
			return global::NativeMethods.IsA(ptr, "FdoXmlClassMapping") ? new IntPtr(ptr) : IntPtr.Zero;
		}

		internal static XmlClassMapping MakeXmlClassMapping(GisIDisposable* ptr, bool autoDispose)
		{
			return global::NativeMethods.IsA(ptr, "FdoXmlClassMapping") ? new XmlClassMapping(new IntPtr(ptr), autoDispose) : null;
		}

		internal static XmlElementMapping MakeXmlElementMapping(GisIDisposable* ptr, bool autoDispose)
		{
			return global::NativeMethods.IsA(ptr, "FdoXmlElementMapping") ? new XmlElementMapping(new IntPtr(ptr), autoDispose) : null;
		}
	}
}
