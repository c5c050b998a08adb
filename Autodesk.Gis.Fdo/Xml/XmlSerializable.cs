/*
 * Wraps a native serializable object and forwards each WriteXml overload to the native WriteXml
 * through NativeMethods.Call, whether the target is a stream, a text writer, an XML writer or a
 * file name, with or without flags. Wrapper arguments cross as their unmanaged handles.
 * GetFromInternalStylesheet wraps the native result in an XmlReader that owns it. Dispose deletes
 * the native object only when AutoDelete is set, and FinalizeNow or the finalizer run OnFinalized.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Common.Io;
using Autodesk.Gis.Common.Xml;
using static NativeMethods;

namespace Autodesk.Gis.Fdo.Xml
{
public class XmlSerializable : Autodesk.Gis.Runtime.Disposable, IXmlSerializable
{
	internal XmlSerializable(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
	{
	}

	internal unsafe FdoXmlSerializable* GetImpObj()
	{
		return (FdoXmlSerializable*) this.UnmanagedObject.ToPointer();
	}

	public void WriteXml(IoStream stream, XmlFlags flags)
	{
		// A null stream or flags argument is passed as IntPtr.Zero instead of being dereferenced,
		// and every overload below maps null wrapper arguments the same way.
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
	}

	public void WriteXml(IoStream stream)
	{
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject); }
	}

	public void WriteXml(IoTextWriter textWriter, XmlFlags flags)
	{
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", textWriter == null ? IntPtr.Zero : textWriter.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
	}

	public void WriteXml(IoTextWriter textWriter)
	{
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", textWriter == null ? IntPtr.Zero : textWriter.UnmanagedObject); }
	}

	public void WriteXml(XmlWriter xmlWriter, XmlFlags flags)
	{
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", xmlWriter == null ? IntPtr.Zero : xmlWriter.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
	}

	public void WriteXml(XmlWriter xmlWriter)
	{
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", xmlWriter == null ? IntPtr.Zero : xmlWriter.UnmanagedObject); }
	}

	public void WriteXml(string fileName, XmlFlags flags)
	{
		// The file name crosses as a managed string rather than a handle, so only the flags get
		// the null-to-zero mapping here.
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", fileName, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
	}

	public void WriteXml(string fileName)
	{
		unsafe { global::NativeMethods.Call(GetImpObj(), "WriteXml", fileName); }
	}

	public XmlReader GetFromInternalStylesheet()
	{
		// Passing true for autoDelete makes the new XmlReader own the returned native object.
		unsafe { return new XmlReader(global::NativeMethods.Call<IntPtr>(GetImpObj(), "GetFromInternalStylesheet"), true); }
	}

	/// <summary>
	/// The native object, when this wrapper owns it, is deleted and then detached only when not
	/// already disposed, so calling Dispose again does nothing.
	/// </summary>
	protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (!(this.Disposed)) {
			if (this.AutoDelete)
				FdoCommon__delete(this.GetImpObj());
			// Detaching after the delete clears the handle so later access cannot reach freed
			// memory.
			this.Detach();
		}
	}

	public void FinalizeNow()
	{
		// The finalizer is suppressed first so the destructor below cannot run OnFinalized a
		// second time.
		System.GC.SuppressFinalize(this);
		OnFinalized();
	}

#region "IDisposable Support"
	~XmlSerializable()
	{
		OnFinalized();
	}

#endregion
}
}
