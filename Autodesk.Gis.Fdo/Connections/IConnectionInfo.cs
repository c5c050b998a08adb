/*
 * Declares disposable, read-only provider details as strings, plus the
 * IConnectionPropertyDictionary for the connection's properties.
 */
using System;

namespace Autodesk.Gis.Fdo.Connections
{
    public interface IConnectionInfo : IDisposable
    {
        string ProviderName { get; }
        string ProviderDisplayName { get; }
        string ProviderDescription { get; }
        string ProviderVersion { get; }
        string FeatureDataObjectsVersion { get; }
        IConnectionPropertyDictionary ConnectionProperties { get; }
    }
}
