/*
 * Builds a WinForms connection form from the connection properties an FDO provider reports, and
 * lets the user test a connection with the entered values. With a provider name set,
 * SetConnectionParametersToDefaults creates a temporary connection, rebuilds one label and one
 * editor per property plus a test button, then fills in values from the provider. The
 * _propNameToCtrl map, from property name to editor, is the shared state behind parameter get and
 * set, validity and the test button. Edits re-check the button and, unless suppressed during a
 * rebuild, raise ParameterValueChangedEvent. An attribute carrying a provider name, and a console
 * routine reading it by reflection, follow.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo;
using Autodesk.Gis.Fdo.ClientServices;


namespace Autodesk.Gis.Map.DataConnect.Plugins
{
    public class GenericProviderConnectionPlugin : System.Windows.Forms.UserControl, IDataConnectConnectionPlugin
    {
		protected string title;
		protected string description;
		protected string company;
		protected string version;
		protected System.Type[] dependencies;
		protected IDataConnectPluginHost _host;

		/// <summary>
		/// Provider name passed to the connection manager; while null or empty, no rows are built
		/// and the panel stays empty.
		/// </summary>
		protected string _providerName;
		/// <summary>
		/// Property names from the last rebuild; null until one runs, and ConnectionParameterNames
		/// returns this array as is.
		/// </summary>
		protected string[] _propNames;
		/// <summary>
		/// Maps each property name to its TextBox or ComboBox, whose Tag holds an FdoPropertyInfo;
		/// cleared and refilled on each rebuild.
		/// </summary>
		protected Hashtable _propNameToCtrl = new Hashtable();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected System.Windows.Forms.Button buttonPendingConnect;

		/// <summary>
		/// No provider is named here, so no property rows or test button exist until _providerName
		/// is set and SetConnectionParametersToDefaults runs.
		/// </summary>
		public GenericProviderConnectionPlugin()
		{
			InitializeComponent();
			this.InitializeInstance();
		}

		public GenericProviderConnectionPlugin(string providerName)
		{
			InitializeComponent();
			this.InitializeInstance();

			this._providerName = providerName;

			// Must follow InitializeComponent, because the rebuild fills tableLayoutPanel1, which
			// that call creates.
			SetConnectionParametersToDefaults();
		}

		protected void InitializeInstance()
		{
            Title = "GenericProviderConnectionPlugin";
			Description = "This is a Generic Data Connect Provider Connection plugin";
			Company = "Autodesk, Inc.";
			Version = "1.0.0";
		}

        public string Title
		{
			get
			{			
				return title;
			}
			set
			{			
				title = value;
			}
		}

		public string Description
		{
			get
			{			
				return description;
			}
			set
			{			
				description = value;
			}
		}
		public string Company
		{
			get
			{			
				return company;
			}
			set
			{			
				company = value;
			}
		}
		public string Version
		{
			get
			{			
				return version;
			}
			set
			{			
				version = value;
			}
		}

		public Type[] Dependencies
		{
			get
			{			
				return dependencies;
			}
			set
			{			
				dependencies = value;
			}
		}

		#region IDataConnectPlugin

		/// <summary>
		/// Associate the plugin with the client (host) application.
		/// </summary>
		public void Attach(IDataConnectPluginHost host)
		{
			_host = host;
		}

		/// <summary>
		/// Release the association with the host application.
		/// </summary>
		public void Detach()
		{
			_host = null;
		}

		#endregion

		#region IDataConnectConnectionPlugin

		public UserControl ClientControl
		{
			get
			{
				return this;
			}
		}

		public string[] ConnectionParameterNames
		{
			get
			{
				return _propNames;
			}
		}

		/// <summary>
		/// Returns the editor's current text (typed or picked), or null for a name not in the map.
		/// </summary>
		public string GetConnectionParameter(string name)
		{
			if (_propNameToCtrl.ContainsKey(name))
			{
                return ((Control)_propNameToCtrl[name]).Text;
			}
			return null;
		}

		public void SetConnectionParameter(string name, string value)
		{
			if (_propNameToCtrl.ContainsKey(name))
			{
                ((Control)_propNameToCtrl[name]).Text = value;
			}
		}

		/// <summary>
		/// True only when every editor tagged as required has non-whitespace text, disabled ones
		/// included; an empty map counts as valid.
		/// </summary>
		public bool ConnectionParametersValid
		{
			get
			{
                foreach (Control ctrl in _propNameToCtrl.Values)
				{
					if (ctrl.Tag != null && ctrl.Tag is FdoPropertyInfo)
					{
						FdoPropertyInfo propInfo = (FdoPropertyInfo) ctrl.Tag;
						if (propInfo.Required && ctrl.Text.Trim().Length == 0)
						{
							return false;
						}
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Does nothing when no provider is named; otherwise rebuilds the form and re-checks the
		/// test button. The rebuild's boolean result is dropped.
		/// </summary>
		public void SetConnectionParametersToDefaults()
		{
			if (String.IsNullOrEmpty(_providerName) != true)
			{
				InitializeFromProvider();
                UpdateButtonPendingConnectionState();
			}
		}

		public event ParameterValueChangedEventHandler ParameterValueChangedEvent;

		#endregion

		#region private/protected

		private bool InitializeFromProvider()
		{
			bool result = false;

			tableLayoutPanel1.SuspendLayout();

			// Filling many editors would otherwise raise ParameterValueChangedEvent once per
			// field; the flag is set back after the rebuild, even when it fails.
			this.PropertyValueChangedEventEnabled = false;

			if (String.IsNullOrEmpty(_providerName) != true)
			{
				IConnection conn = null;

				try
				{
                    //instantiate a new connection
					IConnectionManager connMgr = FeatureAccessManager.GetConnectionManager();

					// The connection is only used to read property metadata and is never opened
					// here.
					conn = connMgr.CreateConnection(_providerName); //conn is FDO connection object

					//initialize the property controls with names from the connection
					result = InitPropertyControlsFromConnection(conn, tableLayoutPanel1);

					// Values are loaded only after the editors exist, since loading looks each
					// editor up by name in _propNameToCtrl.
					if (result == true)
					{
						//initialize the properties from the connection
						result = InitPropertyValuesFromConnection(conn, tableLayoutPanel1);
					}
				}
				catch (Exception exc)
				{
					Console.WriteLine(exc.ToString()); //DEBUG
					// Any provider failure is shown, leaves the panel partly built and returns
					// false. The event flag and layout are still restored below.
					MessageBox.Show(exc.ToString(),
						"Connection Failed",
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);
					result = false;
				}

                //delete the connection
                if (conn != null)
                {
                    // Reached after both success and failure, since the catch does not rethrow.
                    conn.Close();
                }
			}
			
			this.PropertyValueChangedEventEnabled = true;
			tableLayoutPanel1.ResumeLayout();
			return result;
		}


		/// <summary>
		/// Replaces every row with one label in column 0 and one editor in column 1 per property,
		/// then puts the test button in column 1 of the last row. Always returns true.
		/// </summary>
		private bool InitPropertyControlsFromConnection(
				IConnection conn,
				TableLayoutPanel tablePanel)
		{
			IConnectionPropertyDictionary connProps = conn.ConnectionInfo.ConnectionProperties;

			_propNameToCtrl.Clear();
			_propNames = connProps.PropertyNames;

			// The old rows and button are disposed once they are out of the table.
			Control[] oldCtrls = new Control[tableLayoutPanel1.Controls.Count];
			tableLayoutPanel1.Controls.CopyTo(oldCtrls, 0);
			tableLayoutPanel1.Controls.Clear();
			foreach (Control oldCtrl in oldCtrls)
				oldCtrl.Dispose();
			// One row per property plus one for the button: 3 properties give 4 rows, with the
			// button in row 3.
			tableLayoutPanel1.RowCount = _propNames.Length + 1;


			tableLayoutPanel1.RowStyles.Clear();
			for (int i = 0; i < tableLayoutPanel1.RowCount; ++i)
			{
				tableLayoutPanel1.RowStyles.Add(new RowStyle());
			}
			// Rows are sized exactly, so the fixed grid never has to grow while the controls below
			// are added.
			tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;


			int iRow = 0;

			foreach (string propName in _propNames)
			{
				string localizedName = connProps.GetLocalizedName(propName);

				Label lbl = new Label();
				lbl.Anchor = ((AnchorStyles) ((AnchorStyles.Right 
					| AnchorStyles.Top) 
					| AnchorStyles.Bottom));
				lbl.AutoSize = true;
				lbl.Location = new System.Drawing.Point(3, 3);
				lbl.Margin = new System.Windows.Forms.Padding(3);
				lbl.Name = localizedName + iRow.ToString();
				lbl.Size = new System.Drawing.Size(100, 20);
				// Tab order interleaves rows: the label gets 2i and the editor 2i+1, so with 3
				// properties the button gets 6.
				lbl.TabIndex = iRow * 2;  //Even indexes for label
				lbl.Text = localizedName + ":";
				lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

				// add 
				tableLayoutPanel1.Controls.Add(lbl, 0, iRow);

				Control ctrl = null;

                // handle enumerable property
                bool isEnumerable = connProps.IsPropertyEnumerable(propName);
                // Enumerable properties get a ComboBox so the provider's listed values can be
                // picked; its default style still allows typing.
                if (isEnumerable)
                {
                    ComboBox comboBox = new ComboBox();
                    comboBox.Anchor = ((AnchorStyles) ((AnchorStyles.Left 
                        | AnchorStyles.Right) 
                        | AnchorStyles.Top));
                    comboBox.FormattingEnabled = true;
                    comboBox.Location = new System.Drawing.Point(3, 3);
                    comboBox.Name = propName;
                    comboBox.Size = new System.Drawing.Size(100, 21);
                    comboBox.TabIndex = (iRow*2)+1; //Odd indexes for controls

                    ctrl = comboBox;
                }
                else
                {
                    TextBox textBox = new TextBox();
                    textBox.Anchor = ((AnchorStyles) ((AnchorStyles.Left 
                        | AnchorStyles.Right) 
                        | AnchorStyles.Top));
					textBox.Location = new System.Drawing.Point(3, 3);
					textBox.Name = propName;
					textBox.Size = new System.Drawing.Size(100, 20);
					textBox.TabIndex = (iRow*2)+1; //Odd indexes for controls

					// handle protected property (e.g. password)
					if (connProps.IsPropertyProtected(propName) == true)
					{
						// Protected properties are masked on screen but read back as plain text.
						textBox.PasswordChar = '*';
					}

					ctrl = textBox;
				}


				// add mapping for FDO property info
				FdoPropertyInfo fdoPropInfo = new FdoPropertyInfo(propName);
				fdoPropInfo.Protected = connProps.IsPropertyProtected(propName);
				fdoPropInfo.Required = connProps.IsPropertyRequired(propName);
				// The tag carries the metadata that ConnectionParametersValid and
				// editorCtrl_TextChanged read back.
				ctrl.Tag = fdoPropInfo;
                ctrl.TextChanged += new EventHandler(editorCtrl_TextChanged);
				_propNameToCtrl[propName] = ctrl;
				tableLayoutPanel1.Controls.Add(ctrl, 1, iRow);

				++iRow;
			}

			//Test connection button
            buttonPendingConnect = new System.Windows.Forms.Button();
            buttonPendingConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonPendingConnect.Location = new System.Drawing.Point(3, 3);
            buttonPendingConnect.Name = "buttonPendingConnect";
            buttonPendingConnect.Size = new System.Drawing.Size(115, 23);
            buttonPendingConnect.TabIndex = iRow * 2;  //Even indexes for label
            buttonPendingConnect.Text = "Test Connection";
            buttonPendingConnect.UseVisualStyleBackColor = true;
            buttonPendingConnect.Click += new EventHandler(this.buttonPendingConnect_Click);
			tableLayoutPanel1.Controls.Add(buttonPendingConnect, 1, iRow);



			return true;
		}


		/// <summary>
		/// Copies current or default values into the editors and, for enumerable properties, their
		/// choices. The cast below needs every property name to have an editor from the last build.
		/// </summary>
		private bool InitPropertyValuesFromConnection(
				IConnection conn,
				TableLayoutPanel
				tablePanel)
		{

			IConnectionPropertyDictionary connProps = conn.ConnectionInfo.ConnectionProperties;

			foreach (string propName in connProps.PropertyNames)
			{
				Control ctrl = (Control)_propNameToCtrl[propName];

				string propValue = connProps.GetProperty(propName);
				string defaultValue = connProps.GetPropertyDefault(propName);

				string[] propValues = new string[0];
				bool isEnumerable = connProps.IsPropertyEnumerable(propName);
				// Choices are only listed when the connection is not closed; otherwise propValues
				// stays empty and the combo is disabled below.
				if (isEnumerable && conn.ConnectionState != ConnectionState.ConnectionState_Closed)
				{
					propValues = connProps.EnumeratePropertyValues(propName);

					ComboBox comboBox = (ComboBox)ctrl;
                    comboBox.Items.Clear();
					comboBox.Items.AddRange(propValues);
				}

                // Re-enabled each time, so a combo disabled at build time becomes usable once a
                // test connection supplies choices.
                ctrl.Enabled = true;
				if (isEnumerable && propValues.Length == 0)
				{
						ctrl.Enabled = false;
				}
                else if (isEnumerable && propValues.Length == 1)
				{
					ctrl.Text = propValues[0];
				}
				else if (isEnumerable && propValues.Length > 1)
				{
					// With choices [A, B], an empty current value and default B, the text becomes
					// B; with neither value set, it becomes A.
					if (propValue.Length > 0)
					{
						ctrl.Text = propValue;
					}
					else if (defaultValue.Length > 0)
					{
						ctrl.Text = defaultValue;
					}
					else
					{
						ctrl.Text = propValues[0];
					}
				}
				else if (propValue.Length > 0)
				{
					ctrl.Text = propValue;
				}
				else
				{
					ctrl.Text = defaultValue;
				}
			}

			return true;
		}

		private void editorCtrl_TextChanged(object sender, EventArgs e)
		{
			// Runs on every edit, even during a rebuild, so the button tracks required fields.
			UpdateButtonPendingConnectionState();

			//fire the parameter changed event if necessary
			if (PropertyValueChangedEventEnabled == true)
			{
				// Stays empty when the sender has no FdoPropertyInfo tag, and the event still
				// fires with that empty name.
				string propName = string.Empty;
				if (sender is Control && ((Control) sender).Tag is FdoPropertyInfo)
				{
					FdoPropertyInfo propInfo = (FdoPropertyInfo) ((Control) sender).Tag;
					propName = propInfo.Name;
				}
				if (ParameterValueChangedEvent != null)
					ParameterValueChangedEvent(this, new ParameterValueChangedEventArgs(propName));
			}
		}

		private bool PropertyValueChangedEventEnabled
		{
			get 
			{
				return _bPropertyValueChangedEventEnabled;
			}
			set
			{
				_bPropertyValueChangedEventEnabled = value;
			}
		}

		/// <summary>
		/// True by default, so edits made after construction raise the event.
		/// </summary>
		protected bool _bPropertyValueChangedEventEnabled = true;


		private void UpdateButtonPendingConnectionState()
		{
            if (buttonPendingConnect != null)
                buttonPendingConnect.Enabled = this.ConnectionParametersValid;
		}

		/// <summary>
		/// Creates a new connection from the editors' values and tries to open it; on success the
		/// editors are refreshed from the live connection.
		/// </summary>
		private void buttonPendingConnect_Click(object sender, EventArgs e)
		{
			IConnection conn = null;
			Cursor oldCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				IConnectionManager connMgr = FeatureAccessManager.GetConnectionManager();
				conn = connMgr.CreateConnection(_providerName);
				IConnectionPropertyDictionary connProps = conn.ConnectionInfo.ConnectionProperties;

				foreach (string paramName in this.ConnectionParameterNames)
				{
					if (_propNameToCtrl.ContainsKey(paramName))
					{
                        Control ctrl = (Control)_propNameToCtrl[paramName];
						// Disabled editors, such as combos with no choices, are skipped so their
						// empty text is not pushed to the provider.
						if (ctrl.Enabled == true)
						{
							string value = this.GetConnectionParameter(paramName);
							connProps.SetProperty(paramName, value);
						}
					}
				}

				ConnectionState connState = conn.Open();

				// Open and pending both count as success; the refresh can then list combo choices,
				// which needs a connection that is not closed.
				if (connState == ConnectionState.ConnectionState_Open ||
					connState == ConnectionState.ConnectionState_Pending)
				{
                    InitPropertyValuesFromConnection(conn, tableLayoutPanel1);
				}
				else
				{
					MessageBox.Show(
						"Unable to connect.",
						"Connection Failed",
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);

				}
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.ToString()); //DEBUG
				MessageBox.Show(exc.ToString(),
					"Connection Failed",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation);
			}

			//delete the connection
			if (conn != null)
			{
				// The test connection is closed whether the attempt succeeded, failed or threw.
				conn.Close();
			}

			//cursor may be null if exception thrown!
            if (null != oldCursor)
                Cursor.Current = oldCursor;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(308, 225);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// GenericProviderConnectionPlugin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "GenericProviderConnectionPlugin";
			this.Size = new System.Drawing.Size(315, 231);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Per-editor metadata copied from the provider at build time; Name lets change events
		/// report which property changed.
		/// </summary>
		public class FdoPropertyInfo
		{
			public FdoPropertyInfo(string name)
			{
				this.Name = name;
			}

			public string Name;
			public bool Required;
			public bool Protected;
		}

		#endregion
    }

	/// <summary>
	/// This attributes can be assigned to DataStoreConnect Plugins to manage plugin discovery.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false)]
	[Serializable]
	public class DataConnectPluginAttribute : System.Attribute
	{
		/// <summary>
		/// Create attribute to specify Provider Name.
		/// </summary>
		/// <param name="providerName"></param>
		public DataConnectPluginAttribute(String providerName)
		{
			// The name is stored as given, without checks.
			theProviderName = providerName;
		}

		protected string theProviderName;

		/// <summary>
		/// Provider Name - should exactly match the DataStore provider Name 
		/// in the case the plugin creates a DataStore by connecting.
		/// </summary>
		public string ProviderName
		{
			get
			{
				return theProviderName;
			}
		}
	}

	/// <summary>
	/// Internal test class - for test and verification only, not used by framework. 
	/// </summary>
	[DataConnectPlugin("Autodesk.Oracle.3.0")]
	class TestAttributesClass
	{
		public void OracleMethod()
		{
		}
	}

	/// <summary>
	/// Internal test class - for test and verification only, not used by framework. 
	/// </summary>
	class MainTesterClass
	{
		/// <summary>
		/// Internal test code member.
		/// </summary>
		/// <param name="args"></param>
		[STAThread]
		static void Main(string[] args)
		{
			TestAttributesClass testAttrib = new TestAttributesClass();

			Type typeReflection = testAttrib.GetType();
			// Matches on the exact attribute type, so a subclass of DataConnectPluginAttribute
			// would not be reported.
			foreach (Attribute attrib in typeReflection.GetCustomAttributes(true))
			{
				if (attrib.GetType() == typeof(DataConnectPluginAttribute) )
				{
					Console.WriteLine("Data Connect Connection : Class {0} has a provider '{1}' attribute.",
						typeReflection.Name, ((DataConnectPluginAttribute) attrib).ProviderName
						);
				}
			}
		}
	}
}
