// Stands in for the native library: the getters of the expression values, the native byte array
// of a large-object value and the in-condition of the filters. A value is read from the member
// "Value" of the native object; its string and byte array are real native memory that it holds.
using System;
using System.Runtime.InteropServices;

namespace MgGisRawTypes
{
   /// <summary>A native reference-counted array of bytes.</summary>
   public unsafe struct MgByteArray
   {
      public int m_iRefCount;
      public int m_iCount;
      public void* m_pData;
   }

   /// <summary>The generic native array that a byte array is freed as.</summary>
   public unsafe struct MgArray
   {
      public int m_iRefCount;
      public int m_iCount;
      public void* m_pData;
   }
}

/// <summary>The native string that a native value holds: freed with the value.</summary>
internal class NativeString : NativeObject
{
   public IntPtr Chars;

   public override void Free()
   {
      Marshal.FreeHGlobal(Chars);
   }
}

/// <summary>The native byte array that a value holds: the value's reference goes with the value.</summary>
internal unsafe class NativeByteArray : NativeObject
{
   public MgGisRawTypes.MgByteArray* Array;

   public override void Free()
   {
      if (--Array->m_iRefCount == 0)
         NativeMethods.FdoArrayFreeInt8((MgGisRawTypes.MgArray*)Array);
   }
}

public static unsafe partial class NativeMethods
{
   public static int ExpGetBoolVal(void* value)
   {
      return Get<bool>(value, "Value") ? 1 : 0;
   }

   public static byte ExpGetByteVal(void* value)
   {
      return Get<byte>(value, "Value");
   }

   public static short ExpGetInt16Val(void* value)
   {
      return Get<short>(value, "Value");
   }

   public static int ExpGetInt32Val(void* value)
   {
      return Get<int>(value, "Value");
   }

   public static long ExpGetInt64Val(void* value)
   {
      return Get<long>(value, "Value");
   }

   public static float ExpGetSglVal(void* value)
   {
      return Get<float>(value, "Value");
   }

   /// <summary>The value of a decimal or a double value.</summary>
   public static double ExpGetDblVal(void* value)
   {
      return Get<double>(value, "Value");
   }

   /// <summary>The value's string, in native memory that the value owns until its next string.</summary>
   public static char* ExpGetStrVal(void* value)
   {
      IntPtr chars = Marshal.StringToHGlobalUni(Get<string>(value, "Value"));
      IntPtr held = Add(new NativeString { Types = new[] { "ExpGetStrVal" }, Chars = chars });
      Set(value, "ExpGetStrVal", held);
      Release(held.ToPointer());
      return (char*)chars.ToPointer();
   }

   /// <summary>
   /// The value's bytes as a native array that the value holds; the caller gets a reference of its
   /// own.
   /// </summary>
   public static MgGisRawTypes.MgByteArray* AppGetBinaryData(void* value)
   {
      lock (table)
      {
         object held;
         if (!Find(value).Members.TryGetValue("AppGetBinaryData", out held))
         {
            byte[] bytes = Get<byte[]>(value, "Value");
            MgGisRawTypes.MgByteArray* array = (MgGisRawTypes.MgByteArray*)Marshal.AllocHGlobal(sizeof(MgGisRawTypes.MgByteArray)).ToPointer();
            array->m_iRefCount = 1;
            array->m_iCount = bytes.Length;
            array->m_pData = Marshal.AllocHGlobal(bytes.Length).ToPointer();
            Marshal.Copy(bytes, 0, new IntPtr(array->m_pData), bytes.Length);
            held = Add(new NativeByteArray { Types = new[] { "AppGetBinaryData" }, Array = array });
            Set(value, "AppGetBinaryData", held);
            Release(((IntPtr)held).ToPointer());
         }
         MgGisRawTypes.MgByteArray* bytesHeld = ((NativeByteArray)Find(((IntPtr)held).ToPointer())).Array;
         bytesHeld->m_iRefCount++;
         return bytesHeld;
      }
   }

   /// <summary>Frees a native array and its data.</summary>
   public static void FdoArrayFreeInt8(MgGisRawTypes.MgArray* array)
   {
      Marshal.FreeHGlobal(new IntPtr(array->m_pData));
      Marshal.FreeHGlobal(new IntPtr(array));
   }

   /// <summary>A new native in-condition over a property identifier and its values, holding both.</summary>
   public static FdoInCondition* FltCreateInCond(void* propertyName, void* values)
   {
      IntPtr condition = Create("FdoInCondition", "FdoSearchCondition", "FdoFilter");
      Set(condition.ToPointer(), "PropertyName", new IntPtr(propertyName));
      Set(condition.ToPointer(), "Values", new IntPtr(values));
      return (FdoInCondition*)condition.ToPointer();
   }
}
