namespace Autodesk.Gis.Plugins
{
	/// <summary>
	/// A plugin that a host application loads; IDataConnectPlugin declares how the host attaches
	/// and detaches it.
	/// </summary>
	public interface IPlugin
	{
	}
}
