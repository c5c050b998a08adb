/*
 * Gives each command kind a fixed integer. Values run from Select at 0 up to ListDataStores at 50
 * with no gaps, plus a FirstProviderCommand marker at 51. Members are declared from highest to
 * lowest, and the marker is listed out of that order. Declaration order has no effect on the
 * values; only the explicit numbers count, so changing any number changes what a stored or
 * exchanged CommandType means.
 */
namespace Autodesk.Gis.Fdo.Commands
{
///<summary>
///Defines the type of command as specified by the ICommand.GetCommandType() method.  Also
///used to indicate whether a given named connection supports a particular command.
///</summary>
public enum CommandType
{
	CommandType_ListDataStores = 50,
	CommandType_DestroyDataStore = 49,
	CommandType_CreateDataStore = 48,
	/// <summary>
	/// 51 is one above ListDataStores (50), so it is larger than every other member's value.
	/// </summary>
	CommandType_FirstProviderCommand = 51,
	CommandType_SelectAggregates = 47,
	CommandType_DeactivateTopologyInCommandResults = 46,
	CommandType_ActivateTopologyInCommandResult = 45,
	CommandType_DeactivateTopologyArea = 44,
	CommandType_ActivateTopologyArea = 43,
	CommandType_NetworkTSP = 42,
	CommandType_NetworkWithinCost = 41,
	CommandType_NetworkNearestNeighbors = 40,
	CommandType_NetworkReachingNodes = 39,
	CommandType_NetworkReachableNodes = 38,
	CommandType_NetworkAllPaths = 37,
	CommandType_NetworkShortestPath = 36,
	CommandType_GetLongTransactionsInSet = 35,
	CommandType_ChangeLongTransactionSet = 34,
	CommandType_GetLongTransactionPrivileges = 33,
	CommandType_ChangeLongTransactionPrivileges = 32,
	CommandType_RollbackLongTransactionCheckpoint = 31,
	CommandType_GetLongTransactionCheckpoints = 30,
	CommandType_CreateLongTransactionCheckpoint = 29,
	CommandType_ActivateLongTransactionCheckpoint = 28,
	CommandType_RollbackLongTransaction = 27,
	CommandType_FreezeLongTransaction = 26,
	CommandType_GetLongTransactions = 25,
	CommandType_CreateLongTransaction = 24,
	CommandType_CommitLongTransaction = 23,
	CommandType_DeactivateLongTransaction = 22,
	CommandType_ActivateLongTransaction = 21,
	CommandType_ReleaseLock = 20,
	CommandType_GetLockOwners = 19,
	CommandType_GetLockedObjects = 18,
	CommandType_GetLockInfo = 17,
	CommandType_AcquireLock = 16,
	CommandType_SQLCommand = 15,
	CommandType_GetMeasureUnits = 14,
	CommandType_DestroyMeasureUnit = 13,
	CommandType_CreateMeasureUnit = 12,
	CommandType_GetSpatialContexts = 11,
	CommandType_DestroySpatialContext = 10,
	CommandType_CreateSpatialContext = 9,
	CommandType_ActivateSpatialContext = 8,
	CommandType_DestroySchema = 7,
	CommandType_ApplySchema = 6,
	CommandType_DescribeSchemaMapping = 5,
	CommandType_DescribeSchema = 4,
	CommandType_Update = 3,
	CommandType_Delete = 2,
	CommandType_Insert = 1,
	/// <summary>
	/// Zero, so an unassigned CommandType field or default(CommandType) reads as Select.
	/// </summary>
	CommandType_Select = 0
}
}
