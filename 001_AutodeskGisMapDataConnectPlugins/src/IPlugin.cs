using Autodesk.Gis.Map.DataConnect.Plugins;

namespace Autodesk.Gis.Plugins
{
	/// <summary>
	/// A plugin that a host application loads: the host attaches it to itself and detaches it
	/// again.
	/// </summary>
	public interface IPlugin
	{
		void Attach(IDataConnectPluginHost host);

		void Detach();
	}
}
