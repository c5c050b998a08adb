/*
 * Defines the four states a connection reports, numbered 0 to 3.
 */
namespace Autodesk.Gis.Fdo.Connections
{
    public enum ConnectionState
    {
        ConnectionState_Pending = 3,
        ConnectionState_Open = 2,
        ConnectionState_Closed = 1,
        /// <summary>
        /// Busy is 0, so default(ConnectionState) is Busy, not Closed.
        /// </summary>
        ConnectionState_Busy = 0
    }
}
