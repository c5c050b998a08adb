/*
 * Wraps a native class-capabilities object and adds two private converters between native int
 * buffers and managed LockType arrays. WrapFdoLockTypeArray reads native ints into a new enum
 * array. UnwrapLockTypeArray goes the other way: it stages the values in a temporary native buffer
 * and then copies them into a generic array. FinalizeNow lets a caller run finalization at once.
 */
using System;
using System.Reflection;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Commands.DataStore;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Commands.SpatialContext;

namespace Autodesk.Gis.Fdo.Schema
{
    /// <summary>
    /// 
	/// ClassCapabilities provides information about the capabilities of a particular
    /// FdoPhysicalClassDefinition.
    /// </summary>		
    public class ClassCapabilities : Autodesk.Gis.Runtime.Disposable
    {
		internal ClassCapabilities(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{

		}

		/// <summary>
		/// Reinterprets the stored handle as the native type, so the pointer means something only
		/// while this wrapper still holds that handle.
		/// </summary>
		internal unsafe FdoClassCapabilities* GetImpObj()
    	{
    		return (FdoClassCapabilities*) UnmanagedObject.ToPointer( );
    	}

        /// <summary>
        /// Casts each of the first len ints to LockType in order, so native values must use the
        /// enum's numbering. umArray must hold at least len ints, and a len of 0 yields an empty
        /// array.
        /// </summary>
        private unsafe Autodesk.Gis.Fdo.Commands.Locking.LockType[] WrapFdoLockTypeArray(int* umArray, int len)
        {
            Autodesk.Gis.Fdo.Commands.Locking.LockType[] retArray;
            retArray = new Autodesk.Gis.Fdo.Commands.Locking.LockType[len];

            for (int i = 0; i < len; i++)
            {
                retArray[i] = (Autodesk.Gis.Fdo.Commands.Locking.LockType)umArray[i];
            }
            return retArray;
        }

        private unsafe GisArrayHelper.GenericArray* UnwrapLockTypeArray(Autodesk.Gis.Fdo.Commands.Locking.LockType[] mgArray)
        {
            GisArrayHelper.GenericArray* retArray;
            int numElements;
            int* nativeArray;
            uint umSize;
            uint ulInSize;

            ulInSize = (uint)( mgArray.Length );

            // Four bytes go to each element, so 3 lock types need 12 bytes. Above 0x3FFFFFFF
            // elements the product would not fit in a uint, so the size is pinned to 0xFFFFFFFF
            // instead of wrapping round.
            if (ulInSize <= 0x3FFFFFFF)
                umSize = ulInSize * 0x4;
            else
                umSize = 0xFFFFFFFF;

            nativeArray = (int*) GisMemoryHelper.GisMalloc( umSize );

            // Each enum value is stored as its underlying int, matching the 4-byte element width
            // used for the generic array below.
            for (int i = 0; i < mgArray.Length; i++)
            {
                nativeArray[i] = (int) mgArray[i];
            }

            numElements = mgArray.Length;

            // Builds a generic array of numElements items, each 4 bytes wide, then fills it from
            // nativeArray, which is freed once copied. A null result skips the fill and is
            // returned as is.
            retArray = GisArrayHelper.__TsGisInternalCreateOrBuildGenericArray(0, numElements, true, 4);

            if (retArray != null)
                retArray = GisArrayHelper.__TsGisInternalBuildGenericArrayBlock(retArray, numElements, (byte*)nativeArray, 4);

            GisMemoryHelper.GisFree(nativeArray);

            return retArray;
        }

		/// <summary>
		/// Disposes this object
		/// </summary>
		public void FinalizeNow( )
        {
            // SuppressFinalize comes first so the collector will not queue this object again.
            // Reflection then calls Finalize, which dispatches virtually to the most-derived
            // override, so cleanup runs now.
            GC.SuppressFinalize( this );
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
	}
} //namespace Autodesk.Gis.Fdo.Schema
