/*
 * Disposable manager that creates connections and frees provider libraries by provider name.
 */
using System;

namespace Autodesk.Gis.Fdo
{
public interface IConnectionManager : System.IDisposable
{
	Connections.IConnection CreateConnection(string providerName);

	void FreeLibrary(string providerName);
}
}
