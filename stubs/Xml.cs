// Stands in for the native library: the native functions that the schema and XML wrappers call,
// and the native array and memory helpers, which work over real native memory.
using System;
using System.Runtime.InteropServices;

public static unsafe partial class NativeMethods
{
   /// <summary>Deletes a native object: the stand-in drops the caller's reference.</summary>
   public static void FdoCommon__delete(void* obj)
   {
      Release(obj);
   }

   /// <summary>Destructs a native XML feature handler: the stand-in drops the caller's reference.</summary>
   public static void FdoXmlFeatureHandler_Dtor(void* obj)
   {
      Release(obj);
   }
}

/// <summary>Native memory blocks.</summary>
public static unsafe class GisMemoryHelper
{
   public static void* GisMalloc(uint size)
   {
      return Marshal.AllocHGlobal(new IntPtr(size)).ToPointer();
   }

   public static void GisFree(void* block)
   {
      Marshal.FreeHGlobal(new IntPtr(block));
   }
}

/// <summary>Native arrays of fixed-size elements: a header, then the elements.</summary>
public static unsafe class GisArrayHelper
{
   public struct GenericArray
   {
      public int m_iRefCount;
      public int m_iCount;
      public int m_iAlloc;
   }

   /// <summary>
   /// A new array with room for alloc elements, of which the first count are in use; the stand-in
   /// always creates one, whatever create says.
   /// </summary>
   public static GenericArray* __TsGisInternalCreateOrBuildGenericArray(int count, int alloc, bool create, int elementSize)
   {
      GenericArray* array = (GenericArray*)Marshal.AllocHGlobal(sizeof(GenericArray) + alloc * elementSize).ToPointer();
      array->m_iRefCount = 1;
      array->m_iCount = count;
      array->m_iAlloc = alloc;
      return array;
   }

   /// <summary>Appends count elements copied from data, growing the array when it has no room.</summary>
   public static GenericArray* __TsGisInternalBuildGenericArrayBlock(GenericArray* array, int count, byte* data, int elementSize)
   {
      if (array->m_iCount + count > array->m_iAlloc)
      {
         array->m_iAlloc = array->m_iCount + count;
         array = (GenericArray*)Marshal.ReAllocHGlobal(new IntPtr(array), new IntPtr(sizeof(GenericArray) + array->m_iAlloc * elementSize)).ToPointer();
      }
      Buffer.MemoryCopy(data, (byte*)(array + 1) + array->m_iCount * elementSize, (long)count * elementSize, (long)count * elementSize);
      array->m_iCount += count;
      return array;
   }
}
