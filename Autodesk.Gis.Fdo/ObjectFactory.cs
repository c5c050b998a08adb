/*
 * Maps native handles from unmanaged calls onto the managed wrapper classes of the FDO API, with
 * one static factory per wrapped type, grouped by namespace from data store commands through
 * schema, raster and expression types. Most factories are a single guarded constructor call, but
 * two of them choose the wrapper. CreateICommand picks a command class from the CommandType the
 * caller passes. CreatePhysicalElementMapping probes the handle through a chain of XML mapping
 * casts and then CreatePhysicalSchemaMapping and CreateXmlElementMapping. Wrappers elsewhere, such
 * as IProviderRegistryImp.GetProviders, feed native call results straight into these methods, and
 * each method shown works only from its arguments, so the calls need no set order.
 */
using System;
using Autodesk.Gis.Runtime;


namespace Autodesk.Gis.Fdo
{
	public sealed partial class ObjectFactory
	{
		/// <summary>
		/// Private constructor: the class is used only through its static factory methods and is
		/// never instantiated.
		/// </summary>
		private ObjectFactory()
		{
		}

		/// <summary>
		/// Every factory here follows one rule: a zero handle returns null, and any other handle is
		/// wrapped as is, without checking its native type. The autoDispose flag is passed through
		/// unchanged, so ownership of the native object is whatever the caller states.
		/// </summary>
		public static Autodesk.Gis.Fdo.Commands.DataStore.IDataStorePropertyDictionary CreateIDataStorePropertyDictionary(IntPtr ptr, bool autoDispose)
		{
           // Checked before construction so that no wrapper ever holds a null native handle.
           if(ptr == IntPtr.Zero)
           {
               // A caller that uses the result must test it for null, because a native call that
               // yields nothing arrives here as a zero handle and leaves as null rather than as an
               // exception.
               return null;
           }

           // The concrete Imp class is returned behind its interface type, so callers depend only
           // on the interface.
           return new Commands.DataStore.IDataStorePropertyDictionaryImp(ptr, autoDispose);
		}
		/// <summary>
		/// Worked case: with a zero handle and autoDispose true, the method returns null before any
		/// wrapper exists, so the true flag has no effect and there is nothing to dispose.
		/// </summary>
		public static Autodesk.Gis.Fdo.Commands.DataStore.IDataStoreReader CreateIDataStoreReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           // The Imp suffix marks the concrete wrapper class. As IProviderRegistryImp shows, such
           // a class passes the handle and the flag straight to its Disposable base, which then
           // holds the native object.
           return new Commands.DataStore.IDataStoreReaderImp(ptr, autoDispose);
		}
		/// <summary>
		/// A new wrapper type needs a factory in this same shape: a zero test, then one constructor
		/// call that passes both arguments through unchanged, so that callers can rely on the same
		/// null and ownership rules.
		/// </summary>
		public static Autodesk.Gis.Fdo.Commands.LongTransaction.ILongTransactionCheckpointReader CreateILongTransactionCheckpointReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.LongTransaction.ILongTransactionCheckpointReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.LongTransaction.ILongTransactionReader CreateILongTransactionReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.LongTransaction.ILongTransactionReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.LongTransaction.ILongTransactionSetReader CreateILongTransactionSetReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.LongTransaction.ILongTransactionSetReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.LongTransaction.ILongTransactionPrivilegeReader CreateILongTransactionPrivilegeReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.LongTransaction.ILongTransactionPrivilegeReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.LongTransaction.ILongTransactionConflictDirectiveEnumerator CreateILongTransactionConflictDirectiveEnumerator(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.LongTransaction.ILongTransactionConflictDirectiveEnumeratorImp(ptr, autoDispose);
		}
		/// <summary>
		/// Path readers and network readers have separate factories, so a caller must pick the one
		/// whose interface matches the handle it holds; nothing in these methods tells the two
		/// kinds apart.
		/// </summary>
		public static Autodesk.Gis.Fdo.Commands.Network.INetworkPathReader CreateINetworkPathReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.Network.INetworkPathReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.Network.INetworkReader CreateINetworkReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.Network.INetworkReaderImp(ptr, autoDispose);
		}
		/// <summary>
		/// Each call builds a new wrapper, so two calls with the same handle give two distinct
		/// wrapper objects over one native object rather than a shared instance.
		/// </summary>
		public static Autodesk.Gis.Fdo.Commands.SpatialContext.ISpatialContextReader CreateISpatialContextReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.SpatialContext.ISpatialContextReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.Locking.ILockConflictReader CreateILockConflictReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.Locking.ILockConflictReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.Locking.ILockedObjectReader CreateILockedObjectReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.Locking.ILockedObjectReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.Locking.ILockOwnersReader CreateILockOwnersReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.Locking.ILockOwnersReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.UnitOfMeasure.IMeasureUnitReader CreateIMeasureUnitReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.UnitOfMeasure.IMeasureUnitReaderImp(ptr, autoDispose);
		}

        /// <summary>
        /// Wraps the handle directly as the collection type, with no lookup for a more specific
        /// mapping class.
        /// </summary>
        public static Autodesk.Gis.Fdo.Commands.Schema.PhysicalSchemaMappingCollection CreatePhysicalSchemaMappingCollection(IntPtr ptr, bool autoDispose)
	  {
          // The zero test is the only guard here. CreatePhysicalSchemaMapping, just below, also
          // asks the native side for the object's type.
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Commands.Schema.PhysicalSchemaMappingCollection(ptr, autoDispose);
	  }
        /// <summary>
        /// Unlike the other factories, checks the native type: a handle that is not a native
        /// schema mapping returns null, so that CreatePhysicalElementMapping goes on to its next
        /// candidate.
        /// </summary>
        public static unsafe Autodesk.Gis.Fdo.Commands.Schema.PhysicalSchemaMapping CreatePhysicalSchemaMapping(IntPtr ptr, bool autoDispose)
	  {
          // Because || short-circuits, IsA is reached only for a non-zero handle, so it is never
          // handed a null pointer.
          if(ptr == IntPtr.Zero || !NativeMethods.IsA(ptr.ToPointer(), "FdoPhysicalSchemaMapping"))
          {
              return null;
          }

          // Only a handle that IsA accepts reaches this constructor, so a wrapper returned from
          // here sits over a native FdoPhysicalSchemaMapping.
          return new Commands.Schema.PhysicalSchemaMapping(ptr, autoDispose);
	  }
        /// <summary>
        /// Finds the most specific wrapper for a schema-mapping handle by trying candidates in a
        /// fixed order and returning the first that is not null. Every candidate gets the same
        /// autoDispose flag, so whichever wrapper wins takes on the disposal duty the caller asked
        /// for. Reordering the steps changes which wrapper type a caller receives for the same
        /// handle.
        /// </summary>
        public static unsafe Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping CreatePhysicalElementMapping(IntPtr ptr, bool autoDispose)
        {
            // The zero test comes before the pointer cast, so none of the XmlMappingCasts helpers
            // below is handed a null native pointer.
            if (ptr == IntPtr.Zero)
            {
                // A zero handle returns null, as in the other factories, and skips the whole
                // probing chain below.
                return null;
            }
            // Holds whichever candidate was built last, typed as the common Disposable base so
            // each factory result can be stored before it is cast.
            Disposable typedObj;
            // The helper calls take a raw GisIDisposable pointer rather than an IntPtr, which is
            // why this method is unsafe.
            GisIDisposable* nativePtr = (GisIDisposable*)ptr.ToPointer();
            // A non-zero result is a separate handle, and that handle is wrapped in place of the
            // incoming ptr.
            IntPtr classMappingPtr = Autodesk.Gis.Fdo.Xml.XmlMappingCasts.ClassMappingPtr(nativePtr);
            // A zero result means the handle gave no class mapping, so the step is skipped rather
            // than wrapping an empty handle.
            if (classMappingPtr != IntPtr.Zero)
            {
                // The wrapper is built with new rather than through CreateXmlClassMapping.
                // classMappingPtr is already known to be non-zero, and that factory's only extra
                // step is the same zero test.
                typedObj = new Xml.XmlClassMapping(classMappingPtr, autoDispose);
            }
            else
            {
                // Setting null here lets the single test that follows decide, for both branches,
                // whether to return now or to try the next candidate.
                typedObj = null;
            }

            if (typedObj != null)
            {
                // The cast throws InvalidCastException if the built wrapper does not derive from
                // PhysicalElementMapping.
                return (Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping)typedObj;
            }
            // Reached only when no class-mapping handle was produced above, and runs on the
            // original pointer.
            typedObj = Autodesk.Gis.Fdo.Xml.XmlMappingCasts.MakeXmlClassMapping(nativePtr, autoDispose);
            // A null from MakeXmlClassMapping sends the original pointer on to the element-mapping
            // helper. A non-null result is cast and returned, which ends the search.
            if (typedObj != null)
            {
                return (Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping)typedObj;
            }
            // Tried after the class-mapping attempts, so a handle that qualifies as both is
            // returned as a class mapping.
            typedObj = Autodesk.Gis.Fdo.Xml.XmlMappingCasts.MakeXmlElementMapping(nativePtr, autoDispose);
            // Worked case: ClassMappingPtr gives zero, MakeXmlClassMapping gives null and
            // MakeXmlElementMapping gives a wrapper. That wrapper is returned here, and neither
            // the FdoPhysicalSchemaMapping check nor CreateXmlElementMapping is called.
            if (typedObj != null)
            {
                return (Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping)typedObj;
            }
            // Tried before the element-mapping factory, so a handle accepted here is never
            // returned as an XML element mapping. The managed factory methods get the same address
            // as ptr, wrapped again as an IntPtr.
            typedObj = ObjectFactory.CreatePhysicalSchemaMapping(new IntPtr(nativePtr), autoDispose);
            // CreatePhysicalSchemaMapping refuses any handle whose native type is not
            // FdoPhysicalSchemaMapping. A null here therefore means that type check failed, and
            // the chain moves on.
            if (typedObj != null)
            {
                return (Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping)typedObj;
            }
            // CreateXmlElementMapping does no native type check of its own, so this step wraps the
            // address as an XmlElementMapping with the caller's ownership flag.
            typedObj = ObjectFactory.CreateXmlElementMapping(new IntPtr(nativePtr), autoDispose);
            if (typedObj != null)
            {
                return (Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping)typedObj;
            }
            // Fallback when no candidate produced a wrapper: the base mapping type wraps the
            // original handle.
            return new Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping(ptr, autoDispose);
        }

        /// <summary>
        /// Builds a command wrapper from a handle. The type argument alone decides the wrapper
        /// class, because the handle is never checked against it, so a wrong type yields a wrapper
        /// of the wrong interface over the native object.
        /// </summary>
        public static Autodesk.Gis.Fdo.Commands.ICommand CreateICommand(IntPtr ptr, bool autoDispose, Autodesk.Gis.Fdo.Commands.CommandType type)
		{
           // The zero test runs before type is read, so a zero handle gives null whatever command
           // kind is passed, including a kind with no case below.
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

            // Each known command kind maps to exactly one wrapper class, and each case returns at
            // once, so there is no fall-through between cases.
            switch (type)
            {
                // Worked case: CommandType_Select with a non-zero handle builds an ISelectImp. The
                // caller receives it typed as ICommand and must cast it to use any other interface
                // the class implements.
                case Commands.CommandType.CommandType_Select:
                    return new Commands.Feature.ISelectImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_Insert:
                    return new Commands.Feature.IInsertImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_Delete:
                    return new Commands.Feature.IDeleteImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_Update:
                    return new Commands.Feature.IUpdateImp(ptr, autoDispose);
                // A new command kind needs its own case in this switch. Without one, it reaches
                // default, and the caller gets null even for a valid handle.
                case Commands.CommandType.CommandType_DescribeSchema:
                    return new Commands.Schema.IDescribeSchemaImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DescribeSchemaMapping:
                    return new Commands.Schema.IDescribeSchemaMappingImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ApplySchema:
                    return new Commands.Schema.IApplySchemaImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DestroySchema:
                    return new Commands.Schema.IDestroySchemaImp(ptr, autoDispose);
                // Case order has no effect on the result, because each CommandType constant can
                // match only one label; the cases are grouped by namespace only for reading.
                case Commands.CommandType.CommandType_ActivateSpatialContext:
                    return new Commands.SpatialContext.IActivateSpatialContextImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_CreateSpatialContext:
                    return new Commands.SpatialContext.ICreateSpatialContextImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DestroySpatialContext:
                    return new Commands.SpatialContext.IDestroySpatialContextImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetSpatialContexts:
                    return new Commands.SpatialContext.IGetSpatialContextsImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_CreateMeasureUnit:
                    return new Commands.UnitOfMeasure.ICreateMeasureUnitImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DestroyMeasureUnit:
                    return new Commands.UnitOfMeasure.IDestroyMeasureUnitImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetMeasureUnits:
                    return new Commands.UnitOfMeasure.IGetMeasureUnitsImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_SQLCommand:
                    return new Commands.SQL.ISQLCommandImp(ptr, autoDispose);
                // The locking command kinds map to classes in Commands.Locking. The lock readers
                // built earlier by CreateILockConflictReader and the factories next to it are
                // separate methods that this switch never calls.
                case Commands.CommandType.CommandType_AcquireLock:
                    return new Commands.Locking.IAcquireLockImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetLockInfo:
                    return new Commands.Locking.IGetLockInfoImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetLockedObjects:
                    return new Commands.Locking.IGetLockedObjectsImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetLockOwners:
                    return new Commands.Locking.IGetLockOwnersImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ReleaseLock:
                    return new Commands.Locking.IReleaseLockImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ActivateLongTransaction:
                    return new Commands.LongTransaction.IActivateLongTransactionImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DeactivateLongTransaction:
                    return new Commands.LongTransaction.IDeactivateLongTransactionImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_CommitLongTransaction:
                    return new Commands.LongTransaction.ICommitLongTransactionImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_CreateLongTransaction:
                    return new Commands.LongTransaction.ICreateLongTransactionImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetLongTransactions:
                    return new Commands.LongTransaction.IGetLongTransactionsImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_FreezeLongTransaction:
                    return new Commands.LongTransaction.IFreezeLongTransactionImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_RollbackLongTransaction:
                    return new Commands.LongTransaction.IRollbackLongTransactionImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ActivateLongTransactionCheckpoint:
                    return new Commands.LongTransaction.IActivateLongTransactionCheckpointImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_CreateLongTransactionCheckpoint:
                    return new Commands.LongTransaction.ICreateLongTransactionCheckpointImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetLongTransactionCheckpoints:
                    return new Commands.LongTransaction.IGetLongTransactionCheckpointsImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_RollbackLongTransactionCheckpoint:
                    return new Commands.LongTransaction.IRollbackLongTransactionCheckpointImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ChangeLongTransactionPrivileges:
                    return new Commands.LongTransaction.IChangeLongTransactionPrivilegesImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetLongTransactionPrivileges:
                    return new Commands.LongTransaction.IGetLongTransactionPrivilegesImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ChangeLongTransactionSet:
                    return new Commands.LongTransaction.IChangeLongTransactionSetImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_GetLongTransactionsInSet:
                    return new Commands.LongTransaction.IGetLongTransactionsInSetImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_NetworkShortestPath:
                    return new Commands.Network.INetworkShortestPathCommandImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_NetworkAllPaths:
                    return new Commands.Network.INetworkAllPathsCommandImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_NetworkReachableNodes:
                    return new Commands.Network.INetworkReachableNodesCommandImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_NetworkReachingNodes:
                    return new Commands.Network.INetworkReachingNodesCommandImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_NetworkNearestNeighbors:
                    return new Commands.Network.INetworkNearestNeighborsCommandImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_NetworkWithinCost:
                    return new Commands.Network.INetworkWithinCostCommandImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_NetworkTSP:
                    return new Commands.Network.INetworkTSPCommandImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ActivateTopologyArea:
                    return new Commands.Topology.IActivateTopologyAreaImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DeactivateTopologyArea:
                    return new Commands.Topology.IDeactivateTopologyAreaImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ActivateTopologyInCommandResult:
                    return new Commands.Topology.IActivateTopologyInCommandResultsImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DeactivateTopologyInCommandResults:
                    return new Commands.Topology.IDeactivateTopologyInCommandResultsImp(ptr, autoDispose);
                // SelectAggregates builds a class from Commands.Feature, the same namespace as
                // Select, Insert, Delete and Update, even though its case is listed after the
                // topology kinds.
                case Commands.CommandType.CommandType_SelectAggregates:
                    return new Commands.Feature.ISelectAggregatesImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_CreateDataStore:
                    return new Commands.DataStore.ICreateDataStoreImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_DestroyDataStore:
                    return new Commands.DataStore.IDestroyDataStoreImp(ptr, autoDispose);
                case Commands.CommandType.CommandType_ListDataStores:
                    return new Commands.DataStore.IListDataStoresImp(ptr, autoDispose);                
                // Provider-defined command kinds get null, the same result as an empty handle, so
                // callers cannot tell the two apart from the return value.
                case Commands.CommandType.CommandType_FirstProviderCommand:
                    return null;
                // Any unlisted command kind also gives null rather than an exception.
                default:
                    return null;
            };
		}

        /// <summary>
        /// Collection and value types such as this one are concrete classes constructed directly,
        /// so the object returned has exactly the declared type and no Imp class is involved.
        /// </summary>
        public static Autodesk.Gis.Fdo.Commands.BatchParameterValueCollection CreateBatchParameterValueCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Commands.BatchParameterValueCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Commands.IdentifierCollection CreateIdentifierCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Commands.IdentifierCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Commands.ParameterValue CreateParameterValue(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Commands.ParameterValue(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Commands.ParameterValueCollection CreateParameterValueCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Commands.ParameterValueCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Commands.PropertyValue CreatePropertyValue(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Commands.PropertyValue(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Commands.PropertyValueCollection CreatePropertyValueCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Commands.PropertyValueCollection(ptr, autoDispose);
	  }
		/// <summary>
		/// The SQL and feature data readers return interfaces again, built from Imp classes, in the
		/// same way as the command readers near the top.
		/// </summary>
		public static Autodesk.Gis.Fdo.Commands.SQL.ISQLDataReader CreateISQLDataReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.SQL.ISQLDataReaderImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Commands.Feature.IDataReader CreateIDataReader(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Commands.Feature.IDataReaderImp(ptr, autoDispose);
		}
        /// <summary>
        /// The capability factories use both shapes. Argument and function definitions and their
        /// collections are concrete classes, while the eight capability interfaces below are built
        /// from Imp classes.
        /// </summary>
        public static Autodesk.Gis.Fdo.Connections.Capabilities.ArgumentDefinition CreateArgumentDefinition(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Connections.Capabilities.ArgumentDefinition(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Connections.Capabilities.FunctionDefinition CreateFunctionDefinition(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Connections.Capabilities.FunctionDefinition(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Connections.Capabilities.FunctionDefinitionCollection CreateFunctionDefinitionCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Connections.Capabilities.FunctionDefinitionCollection(ptr, autoDispose);
	  }
		public static Autodesk.Gis.Fdo.Connections.Capabilities.ICommandCapabilities CreateICommandCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.ICommandCapabilitiesImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.Capabilities.IConnectionCapabilities CreateIConnectionCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.IConnectionCapabilitiesImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.Capabilities.IExpressionCapabilities CreateIExpressionCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.IExpressionCapabilitiesImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.Capabilities.IFilterCapabilities CreateIFilterCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.IFilterCapabilitiesImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.Capabilities.IGeometryCapabilities CreateIGeometryCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.IGeometryCapabilitiesImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.Capabilities.IRasterCapabilities CreateIRasterCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.IRasterCapabilitiesImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.Capabilities.ISchemaCapabilities CreateISchemaCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.ISchemaCapabilitiesImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.Capabilities.ITopologyCapabilities CreateITopologyCapabilities(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.Capabilities.ITopologyCapabilitiesImp(ptr, autoDispose);
		}
        /// <summary>
        /// The read-only variant gets no special handling here; the handle and flag pass through
        /// just as they do for FunctionDefinitionCollection.
        /// </summary>
        public static Autodesk.Gis.Fdo.Connections.Capabilities.ReadOnlyArgumentDefinitionCollection CreateReadOnlyArgumentDefinitionCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Connections.Capabilities.ReadOnlyArgumentDefinitionCollection(ptr, autoDispose);
	  }
		/// <summary>
		/// The connection wrapper receives the caller's autoDispose flag like every other factory,
		/// so passing false leaves the native connection for the caller to release.
		/// </summary>
		public static Autodesk.Gis.Fdo.Connections.IConnection CreateIConnection(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           // No connection state is checked or changed here; the handle is wrapped exactly as
           // given.
           return new Connections.IConnectionImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.IConnectionInfo CreateIConnectionInfo(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.IConnectionInfoImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.IConnectionPropertyDictionary CreateIConnectionPropertyDictionary(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.IConnectionPropertyDictionaryImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Connections.ITransaction CreateITransaction(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Connections.ITransactionImp(ptr, autoDispose);
		}
        public static Autodesk.Gis.Fdo.Filter.ValueExpressionCollection CreateValueExpressionCollection(IntPtr ptr, bool autoDispose) 
      {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Filter.ValueExpressionCollection(ptr, autoDispose);
      }
		/// <summary>
		/// IConnectionManager and IProviderRegistry are written without a namespace prefix, so they
		/// resolve to the managed types through this file's namespace and usings, not to the native
		/// global:: types.
		/// </summary>
		public static IConnectionManager CreateIConnectionManager(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new IConnectionManagerImp(ptr, autoDispose);
		}
		/// <summary>
		/// IProviderRegistryImp has an internal constructor, so code outside this assembly cannot
		/// build the registry wrapper itself and must get it through this factory or another
		/// internal caller.
		/// </summary>
		public static IProviderRegistry CreateIProviderRegistry(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           // The autoDispose value becomes the bAutoDelete argument of IProviderRegistryImp, which
           // hands both values to its Disposable base unchanged.
           return new IProviderRegistryImp(ptr, autoDispose);
		}
		/// <summary>
		/// Constructs the named type itself rather than a separate Imp class, unlike the other
		/// interface-style factories.
		/// </summary>
		public static IDisposableCollection CreateIDisposableCollection(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new IDisposableCollection(ptr, autoDispose);
		}
        /// <summary>
        /// Single provider entries have their own factory, separate from the collection factory
        /// below; IProviderRegistryImp.GetProviders calls the collection factory.
        /// </summary>
        public static Autodesk.Gis.Fdo.ClientServices.Provider CreateProvider(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new ClientServices.Provider(ptr, autoDispose);
	  }
        /// <summary>
        /// GetProviders passes its native result with autoDispose true, so the collection wrapper
        /// it returns is marked as owning that native collection. A zero native result makes
        /// GetProviders return null rather than an empty collection.
        /// </summary>
        public static Autodesk.Gis.Fdo.ClientServices.ProviderCollection CreateProviderCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new ClientServices.ProviderCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Xml.XmlFeaturePropertyReader CreateXmlFeaturePropertyReader(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlFeaturePropertyReader(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Xml.XmlFeaturePropertyWriter CreateXmlFeaturePropertyWriter(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlFeaturePropertyWriter(ptr, autoDispose);
	  }

        /// <summary>
        /// CreatePhysicalElementMapping builds XmlClassMapping with new instead of calling this
        /// method, so a change here does not alter that probing chain.
        /// </summary>
        public static Autodesk.Gis.Fdo.Xml.XmlClassMapping CreateXmlClassMapping(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlClassMapping(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Xml.XmlClassMappingCollection CreateXmlClassMappingCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlClassMappingCollection(ptr, autoDispose);
	  }
        /// <summary>
        /// CreatePhysicalElementMapping calls this method as its last probe, so a stricter check
        /// added here would change which wrapper that chain returns for some handles.
        /// </summary>
        public static Autodesk.Gis.Fdo.Xml.XmlElementMapping CreateXmlElementMapping(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlElementMapping(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Xml.XmlElementMappingCollection CreateXmlElementMappingCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlElementMappingCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Xml.XmlFeatureReader CreateXmlFeatureReader(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlFeatureReader(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Xml.XmlFeatureWriter CreateXmlFeatureWriter(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Xml.XmlFeatureWriter(ptr, autoDispose);
	  }
        /// <summary>
        /// The schema types from here down are concrete classes. None of these factories chooses
        /// among property or class kinds, so the caller must pick the factory that matches the
        /// handle.
        /// </summary>
        public static Autodesk.Gis.Fdo.Schema.AssociationPropertyDefinition CreateAssociationPropertyDefinition(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.AssociationPropertyDefinition(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.ClassCapabilities CreateClassCapabilities(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.ClassCapabilities(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.ClassCollection CreateClassCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.ClassCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.DataPropertyDefinitionCollection CreateDataPropertyDefinitionCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.DataPropertyDefinitionCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.DataPropertyDefinition CreateDataPropertyDefinition(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.DataPropertyDefinition(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.FeatureSchema CreateFeatureSchema(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.FeatureSchema(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.FeatureSchemaCollection CreateFeatureSchemaCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.FeatureSchemaCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.NetworkLayerClass CreateNetworkLayerClass(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.NetworkLayerClass(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.PropertyDefinitionCollection CreatePropertyDefinitionCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.PropertyDefinitionCollection(ptr, autoDispose);
	  }
        /// <summary>
        /// The read-only property collections are wrapped the same way as their writable
        /// counterparts; the paired factories differ only in the class they construct.
        /// </summary>
        public static Autodesk.Gis.Fdo.Schema.ReadOnlyDataPropertyDefinitionCollection CreateReadOnlyDataPropertyDefinitionCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.ReadOnlyDataPropertyDefinitionCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.ReadOnlyPropertyDefinitionCollection CreateReadOnlyPropertyDefinitionCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.ReadOnlyPropertyDefinitionCollection(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.SchemaAttributeDictionary CreateSchemaAttributeDictionary(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.SchemaAttributeDictionary(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.UniqueConstraint CreateUniqueConstraint(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.UniqueConstraint(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Schema.UniqueConstraintCollection CreateUniqueConstraintCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Schema.UniqueConstraintCollection(ptr, autoDispose);
	  }
        /// <summary>
        /// The Raster namespace has its own DataValueCollection. This method wraps that type, and
        /// CreateEDataValueCollection wraps the Expression one.
        /// </summary>
        public static Autodesk.Gis.Fdo.Raster.DataValueCollection CreateDataValueCollection(IntPtr ptr, bool autoDispose) 
      {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          // An Expression value collection handle passed here is wrapped as the Raster type
          // without complaint, so a caller holding that kind of handle must use
          // CreateEDataValueCollection instead.
          return new Raster.DataValueCollection(ptr, autoDispose);
      }
		/// <summary>
		/// IRaster and its property dictionary return interfaces backed by Imp classes, while
		/// RasterDataModel below is a concrete class that is built directly.
		/// </summary>
		public static Autodesk.Gis.Fdo.Raster.IRaster CreateIRaster(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Raster.IRasterImp(ptr, autoDispose);
		}
		public static Autodesk.Gis.Fdo.Raster.IRasterPropertyDictionary CreateIRasterPropertyDictionary(IntPtr ptr, bool autoDispose)
		{
           if(ptr == IntPtr.Zero)
           {
               return null;
           }

           return new Raster.IRasterPropertyDictionaryImp(ptr, autoDispose);
		}
        public static Autodesk.Gis.Fdo.Raster.RasterDataModel CreateRasterDataModel(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Raster.RasterDataModel(ptr, autoDispose);
	  }
        public static Autodesk.Gis.Fdo.Expression.ExpressionCollection CreateExpressionCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          return new Expression.ExpressionCollection(ptr, autoDispose);
	  }
        /// <summary>
        /// The E prefix keeps this method name apart from CreateDataValueCollection, which has the
        /// same parameters but returns the Raster type. C# cannot overload on return type alone.
        /// </summary>
        public static Autodesk.Gis.Fdo.Expression.DataValueCollection CreateEDataValueCollection(IntPtr ptr, bool autoDispose)
	  {
          if(ptr == IntPtr.Zero)
          {
              return null;
          }

          // Both DataValueCollection types share a simple name, so the return type and the
          // constructed type are written with their namespace to show which one this method
          // produces.
          return new Expression.DataValueCollection(ptr, autoDispose);
	  }
	}
}
