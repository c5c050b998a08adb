// Stands in for the native library that the wrappers were written against: a table of native
// objects addressed by their index, reference counted, holding what they are given.
using System;
using System.Collections.Generic;

/// <summary>A native object of the stand-in: its native types, members and collection items.</summary>
internal class NativeObject
{
   public string[] Types;
   public int References = 1;
   public readonly Dictionary<string, object> Members = new Dictionary<string, object>();
   public readonly List<object> Items = new List<object>();

   /// <summary>Runs a native method; false when the object has no such method of its own.</summary>
   public virtual bool Invoke(string method, object[] args, out object result)
   {
      result = null;
      return false;
   }

   /// <summary>Drops what the object holds once it is freed.</summary>
   public virtual void Free()
   {
      foreach (object value in Members.Values)
         NativeMethods.ReleaseValue(value);
      foreach (object value in Items)
         NativeMethods.ReleaseValue(value);
   }
}

public static unsafe partial class NativeMethods
{
   static readonly object table = new object();
   static readonly Dictionary<long, NativeObject> objects = new Dictionary<long, NativeObject>();
   static long lastHandle;

   internal static IntPtr Add(NativeObject native)
   {
      lock (table)
      {
         objects.Add(++lastHandle, native);
         return new IntPtr(lastHandle);
      }
   }

   internal static NativeObject Find(void* obj)
   {
      NativeObject native;
      if (obj == null)
         throw new NullReferenceException("null native object");
      if (!objects.TryGetValue((long)obj, out native))
         throw new ObjectDisposedException("native object " + (long)obj);
      return native;
   }

   /// <summary>A new plain native object of a native type and its bases.</summary>
   public static IntPtr Create(params string[] nativeTypes)
   {
      return Add(new NativeObject { Types = nativeTypes });
   }

   /// <summary>The type test that stands in for a native cast.</summary>
   public static bool IsA(void* obj, string nativeType)
   {
      lock (table)
         return Array.IndexOf(Find(obj).Types, nativeType) >= 0;
   }

   public static void AddRef(void* obj)
   {
      lock (table)
         Find(obj).References++;
   }

   /// <summary>Drops one reference; the object is freed at zero. A freed handle does nothing.</summary>
   public static void Release(void* obj)
   {
      NativeObject native;
      lock (table)
      {
         if (!objects.TryGetValue((long)obj, out native) || --native.References > 0)
            return;
         objects.Remove((long)obj);
         native.Free();
      }
   }

   internal static object Keep(object value)
   {
      if (value is IntPtr && (IntPtr)value != IntPtr.Zero)
         AddRef(((IntPtr)value).ToPointer());
      return value;
   }

   internal static void ReleaseValue(object value)
   {
      if (value is IntPtr)
         Release(((IntPtr)value).ToPointer());
   }

   static T As<T>(object value)
   {
      if (value == null || value is T)
         return (T)value;
      if (typeof(T).IsEnum)
         return (T)Enum.ToObject(typeof(T), value);
      return (T)Convert.ChangeType(value, typeof(T));
   }

   /// <summary>
   /// A member's value. Never set, it reads as the default, an array as an empty one, and an object
   /// as a new plain native object kept under that member. An object read out carries a reference
   /// of its own.
   /// </summary>
   public static T Get<T>(void* obj, string member)
   {
      lock (table)
      {
         NativeObject native = Find(obj);
         object value;
         if (!native.Members.TryGetValue(member, out value))
         {
            if (typeof(T).IsArray)
               return (T)(object)Array.CreateInstance(typeof(T).GetElementType(), 0);
            if (typeof(T) != typeof(IntPtr))
               return default(T);
            native.Members[member] = value = Create(member);
         }
         return As<T>(Keep(value));
      }
   }

   /// <summary>Sets a member's value; an object set takes a reference.</summary>
   public static void Set(void* obj, string member, object value)
   {
      lock (table)
      {
         NativeObject native = Find(obj);
         object old;
         Keep(value);
         if (native.Members.TryGetValue(member, out old))
            ReleaseValue(old);
         native.Members[member] = value;
      }
   }

   /// <summary>A native method: on a plain object it reads as the member of that name.</summary>
   public static T Call<T>(void* obj, string method, params object[] args)
   {
      lock (table)
      {
         object result;
         if (Find(obj).Invoke(method, args, out result))
            return As<T>(result);
         return Get<T>(obj, method);
      }
   }

   public static void Call(void* obj, string method, params object[] args)
   {
      lock (table)
      {
         object result;
         Find(obj).Invoke(method, args, out result);
      }
   }

   public static int Count(void* obj)
   {
      lock (table)
         return Find(obj).Items.Count;
   }

   public static T GetItem<T>(void* obj, int index)
   {
      lock (table)
         return As<T>(Keep(Find(obj).Items[index]));
   }

   public static void SetItem(void* obj, int index, object value)
   {
      lock (table)
      {
         List<object> items = Find(obj).Items;
         object old = items[index];
         items[index] = Keep(value);
         ReleaseValue(old);
      }
   }

   public static int Add(void* obj, object value)
   {
      lock (table)
      {
         List<object> items = Find(obj).Items;
         items.Add(Keep(value));
         return items.Count - 1;
      }
   }

   public static void Insert(void* obj, int index, object value)
   {
      lock (table)
         Find(obj).Items.Insert(index, Keep(value));
   }

   public static void RemoveAt(void* obj, int index)
   {
      lock (table)
      {
         List<object> items = Find(obj).Items;
         object old = items[index];
         items.RemoveAt(index);
         ReleaseValue(old);
      }
   }

   public static int IndexOf(void* obj, object value)
   {
      lock (table)
         return Find(obj).Items.IndexOf(value);
   }

   public static void Clear(void* obj)
   {
      lock (table)
      {
         List<object> items = Find(obj).Items;
         foreach (object value in items)
            ReleaseValue(value);
         items.Clear();
      }
   }

   /// <summary>Copy-assignment of a native tree node, over the bytes it is given.</summary>
   public static void AssignTreeNode<T>(T* target, T* source) where T : unmanaged
   {
      *target = *source;
   }

   /// <summary>Copy-assignment of a native string, over the bytes it is given.</summary>
   public static void AssignString<T>(T* target, T* source) where T : unmanaged
   {
      *target = *source;
   }

   /// <summary>Destructs a native string in place: its bytes are cleared.</summary>
   public static void DestructString<T>(T* target) where T : unmanaged
   {
      *target = default(T);
   }
}
