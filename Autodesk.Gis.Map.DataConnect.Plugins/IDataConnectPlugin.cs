using System;
using System.Windows.Forms;

using Autodesk.Gis.Plugins;

namespace Autodesk.Gis.Map.DataConnect.Plugins
{
	#region "Plugin Interfaces"

	/// <summary>
	/// IDataConnectPlugin  host interface
	/// </summary>
	public interface IDataConnectPlugin : IPlugin
	{
		/// <summary>
		/// Call to attach and associate a plugin with the client host application.
		/// </summary>
        /// <param name="host">The host app for this plugin, a control container for the plugin</param>
        void Attach(IDataConnectPluginHost host);

		/// <summary>
		/// Call to detach the plugin from the host application.
		/// </summary>
		void Detach();

		/// <summary>
		/// Returns a control based user interface component.
		/// Client applications will add this control to their host appliction 
		/// to display plugin user interface.
		/// </summary>
		UserControl ClientControl{get;}
	}

	/// <summary>
	/// Host app interface for IDataConnectPlugin
	/// </summary>
    public interface IDataConnectPluginHost
	{
		/// <summary>
		/// Provides access to the host application interface in the case of
		/// plugins wishing to query more host functionality.
		/// </summary>
        object HostApplication{ get; }
    }

	/// <summary>
	/// This delegate is used by connection plugins to report changed parameter values.
	/// </summary>
	public delegate void ParameterValueChangedEventHandler(object sender, ParameterValueChangedEventArgs e);

	/// <summary>
	/// Event arguments for the ParameterValueChanged event.
	/// </summary>
	public class ParameterValueChangedEventArgs : EventArgs
	{
		/// <summary>
		///EventArgs constructor.
		/// </summary>
		public ParameterValueChangedEventArgs(string parameterName)
		{
			// GenericProviderConnectionPlugin passes the name from the editor's FdoPropertyInfo
			// tag. When the sender carries no such tag, it passes an empty string, so handlers
			// should not treat an empty name as a real parameter.
			this.parameterName = parameterName;
		}

		/// <summary>
		/// Parameter name which changed (empty if unspecified).
		/// </summary>
		public string ParameterName
		{
			// Read-only, fixed at construction, so each args object reports exactly one change.
			get
			{
				return parameterName;
			}
		}
		private string parameterName;
	}

	#endregion
}
