/*
 * Holds a native schema element. It derives from XmlSaxHandler, which receives the pointer and
 * bAutoDelete, and GetImpObj casts UnmanagedObject to FdoSchemaElement*.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Common.Xml;

namespace Autodesk.Gis.Fdo.Schema
{
    public class  SchemaElement : XmlSaxHandler
    {
        public SchemaElement(
            IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        unsafe internal FdoSchemaElement* GetImpObj()
        {
            return (FdoSchemaElement*)(UnmanagedObject.ToPointer());
        }
    }
}
