using System;
using System.Windows.Forms;
using Autodesk.Gis.Map.DataConnect.Plugins;

namespace DataConnectHost
{
	/// <summary>
	/// The host's part and no more: a form that attaches the connection plugin of one provider
	/// and shows its control.
	/// </summary>
	class HostForm : Form, IDataConnectPluginHost
	{
		public HostForm(string providerName)
		{
			Text = "Connect to " + providerName;
			GenericProviderConnectionPlugin plugin = new GenericProviderConnectionPlugin(providerName);
			plugin.Attach(this);
			plugin.ClientControl.Dock = DockStyle.Fill;
			Controls.Add(plugin.ClientControl);
		}

		public object HostApplication
		{
			get { return this; }
		}

		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new HostForm(args.Length > 0 ? args[0] : "Stub.Folder.1.0"));
		}
	}
}
