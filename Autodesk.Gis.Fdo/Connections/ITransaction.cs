/*
 * Declares a disposable transaction that refers back to its IConnection and offers Commit and
 * Rollback.
 */
using System;

namespace Autodesk.Gis.Fdo.Connections
{
    public interface ITransaction : IDisposable
    {
        IConnection Connection { get; }
        void Commit();
        void Rollback();
    }
}
