/*
 * Declares the contract a connection plugin offers its host: named string parameters it can read,
 * write, validate and reset to defaults, plus a change notification.
 */
namespace Autodesk.Gis.Map.DataConnect.Plugins
{
	#region "Plugin Interfaces"

	/// <summary>
	/// IDataConnectConnectionPlugin  host interface
	/// </summary>
	public interface IDataConnectConnectionPlugin : IDataConnectPlugin
	{
		string[] ConnectionParameterNames{get;}
		string GetConnectionParameter(string name);
		void SetConnectionParameter(string name, string value);
		bool ConnectionParametersValid{get;}
		void SetConnectionParametersToDefaults();

		event Autodesk.Gis.Map.DataConnect.Plugins.ParameterValueChangedEventHandler ParameterValueChangedEvent;
	}
	#endregion
}
