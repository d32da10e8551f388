/*
 * Lets the user pick an Apple simulator in a modal form and hands the choice back to the caller as
 * an ExecSimulator. On load the form shows the list cached by ExecSimulatorConverter while a
 * background thread asks the Mac host named in the environment properties to list simulators; a
 * successful reply replaces and re-caches the list. The OS, OS version and device controls form a
 * cascade: setting each SelectedIndex fires the next handler, and the last one rebuilds Simulator
 * from the match. Simulator is both the preselection passed in and the result read after OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Security.Cryptography;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ExecSimulatorEditorControl : System.Windows.Forms.Form
	{
		private Label labelLoading;
		private Label labelOS;
		private ComboBox comboBoxOS;

		/// <summary>
		/// Guards m_SimulatorList; the cascade handlers take it again while LoadOS holds it, which
		/// works because a Monitor lock can be re-entered by the thread that owns it.
		/// </summary>
		object m_SimulatorListLock = new object();
		private PropertiesObject m_EnvironmentProps;
		private Button buttonRefresh;
		private ComboBox comboBoxOSVersion;
		private ListBox listBoxDevice;
		private Label labelOSVersion;
		private Label labelDevice;
		private Button buttonOK;

		/// <summary>
		/// Null until a cached or fetched list arrives; every reader treats null as an empty list.
		/// </summary>
		private AppleSimulatorInfo[] m_SimulatorList = null;

		public ExecSimulatorEditorControl(PropertiesObject envProps)
		{
			InitializeComponent();
			m_EnvironmentProps = envProps;
		}

		public Jalnora.Elderen.Common.CustomTypes.ExecSimulator Simulator { get; set; }

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecSimulatorEditorControl));
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.comboBoxOSVersion = new System.Windows.Forms.ComboBox();
            this.listBoxDevice = new System.Windows.Forms.ListBox();
            this.labelOSVersion = new System.Windows.Forms.Label();
            this.labelDevice = new System.Windows.Forms.Label();
            this.labelLoading = new System.Windows.Forms.Label();
            this.labelOS = new System.Windows.Forms.Label();
            this.comboBoxOS = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // comboBoxOSVersion
            // 
            resources.ApplyResources(this.comboBoxOSVersion, "comboBoxOSVersion");
            this.comboBoxOSVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOSVersion.FormattingEnabled = true;
            this.comboBoxOSVersion.Name = "comboBoxOSVersion";
            this.comboBoxOSVersion.SelectedIndexChanged += new System.EventHandler(this.comboBoxOSVersion_SelectedIndexChanged);
            // 
            // listBoxDevice
            // 
            resources.ApplyResources(this.listBoxDevice, "listBoxDevice");
            this.listBoxDevice.FormattingEnabled = true;
            this.listBoxDevice.Name = "listBoxDevice";
            this.listBoxDevice.SelectedIndexChanged += new System.EventHandler(this.listBoxDevice_SelectedIndexChanged);
            // 
            // labelOSVersion
            // 
            resources.ApplyResources(this.labelOSVersion, "labelOSVersion");
            this.labelOSVersion.Name = "labelOSVersion";
            // 
            // labelDevice
            // 
            resources.ApplyResources(this.labelDevice, "labelDevice");
            this.labelDevice.Name = "labelDevice";
            // 
            // labelLoading
            // 
            resources.ApplyResources(this.labelLoading, "labelLoading");
            this.labelLoading.Name = "labelLoading";
            // 
            // labelOS
            // 
            resources.ApplyResources(this.labelOS, "labelOS");
            this.labelOS.Name = "labelOS";
            // 
            // comboBoxOS
            // 
            resources.ApplyResources(this.comboBoxOS, "comboBoxOS");
            this.comboBoxOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOS.FormattingEnabled = true;
            this.comboBoxOS.Name = "comboBoxOS";
            this.comboBoxOS.SelectedIndexChanged += new System.EventHandler(this.comboBoxOS_SelectedIndexChanged);
            // 
            // ExecSimulatorEditorControl
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelOS);
            this.Controls.Add(this.comboBoxOS);
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.labelDevice);
            this.Controls.Add(this.labelOSVersion);
            this.Controls.Add(this.listBoxDevice);
            this.Controls.Add(this.comboBoxOSVersion);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonRefresh);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExecSimulatorEditorControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExecSimulatorEditorControl_FormClosing);
            this.Load += new System.EventHandler(this.ExecSimulatorEditorControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private void ExecSimulatorEditorControl_Load(object sender, EventArgs e)
		{
			RestorePosition();

			// Starts the remote refresh first, then fills the controls from the cached list
			// synchronously, so something is shown while the worker runs.
			Populate();

			lock ( m_SimulatorListLock )
			{
				m_SimulatorList = ExecSimulatorConverter.LoadSimulators();
				LoadOS();
			}
		}

		/// <summary>
		/// Runs on the UI thread through Invoke from LoadSimulatorList; replaces the list, rebuilds
		/// the cascade and stores the new list as the cache.
		/// </summary>
		private void LoadSuccess(AppleSimulatorInfo[] list)
		{
			lock ( m_SimulatorListLock )
			{
				m_SimulatorList = list;
				LoadOS();
				ExecSimulatorConverter.SaveSimulators(list);

				buttonRefresh.Enabled = true;
				labelLoading.Visible = false;
			}
		}

		/// <summary>
		/// Fills the OS combo with distinct OS names in first-seen order and selects the
		/// preselected simulator's OS, else "iOS", else the first entry. Example: OS values iOS,
		/// tvOS, iOS with no preselection give items iOS and tvOS and select index 0. When nothing
		/// is found a placeholder message becomes the only item, so a selection still fires the
		/// next handler.
		/// </summary>
		private void LoadOS()
		{
			lock ( m_SimulatorListLock )
			{
				int index = 0;
				List<string> res = new List<string>();
				comboBoxOS.Items.Clear();

				if ( m_SimulatorList != null )
				{
					string def = "iOS";
					foreach ( AppleSimulatorInfo asi in m_SimulatorList )
					{
						if ( !res.Contains(asi.OS) )
							res.Add(asi.OS);

						if ( this.Simulator != null && asi.Guid == this.Simulator.SimulatorId )
							def = asi.OS;
					}

					foreach ( string os in res )
					{
						comboBoxOS.Items.Add(os);
						if ( os == def )
							index = comboBoxOS.Items.Count - 1;
					}
				}

				if ( comboBoxOS.Items.Count == 0 )
				{
					comboBoxOS.Items.Add(Messages.NoOSFound);
				}
				else
				{
					comboBoxOS.Enabled = true;
				}

				if ( comboBoxOS.Items.Count > 0 )
				{
					comboBoxOS.SelectedIndex = index;
				}

			}
		}

		/// <summary>
		/// Lists the distinct versions of the chosen OS and preselects the version of the simulator
		/// whose Guid equals Simulator.SimulatorId, falling back to the first entry.
		/// </summary>
		private void comboBoxOS_SelectedIndexChanged(object sender, EventArgs e)
		{
			lock ( m_SimulatorListLock )
			{
				int index = 0;
				string os = (string) comboBoxOS.SelectedItem;
				List<string> res = new List<string>();
				comboBoxOSVersion.Items.Clear();

				if ( m_SimulatorList != null )
				{
					string def = null;

					foreach ( AppleSimulatorInfo asi in m_SimulatorList )
					{
						if ( (os == asi.OS) && (!res.Contains(asi.OSVersion)) )
							res.Add(asi.OSVersion);

						if ( this.Simulator != null && asi.Guid == this.Simulator.SimulatorId )
							def = asi.OSVersion;
					}

					// Negating VersionHelper.Compare reverses its order, so the list runs from the
					// version it ranks highest downward.
					res.Sort(delegate(string x, string y)
					{
						return -VersionHelper.Compare(x, y);
					});

					foreach ( string os_version in res )
					{
						comboBoxOSVersion.Items.Add(os_version);
						if ( os_version == def )
							index = comboBoxOSVersion.Items.Count - 1;
					}
				}

				if ( comboBoxOSVersion.Items.Count == 0 )
				{
					comboBoxOSVersion.Items.Add(Messages.NoVersionFound);
				}
				else
				{
					comboBoxOSVersion.Enabled = true;
				}

				if ( comboBoxOSVersion.Items.Count > 0 )
				{
					comboBoxOSVersion.SelectedIndex = index;
				}
			}
		}

		/// <summary>
		/// Lists the names of simulators matching both the selected OS and version; the device list
		/// and OK are enabled only when at least one name is listed, and selecting it drives
		/// listBoxDevice_SelectedIndexChanged.
		/// </summary>
		private void comboBoxOSVersion_SelectedIndexChanged(object sender, EventArgs e)
		{
			lock ( m_SimulatorListLock )
			{
				int index = 0;
				string os = (string) comboBoxOS.SelectedItem;
				string osv = (string) comboBoxOSVersion.SelectedItem;
				listBoxDevice.Items.Clear();

				if ( m_SimulatorList != null )
				{
					foreach ( AppleSimulatorInfo asi in m_SimulatorList )
					{
						if ( (asi.OS == os) && (asi.OSVersion == osv) )
							listBoxDevice.Items.Add(asi.Name);

						if ( this.Simulator != null && asi.Guid == this.Simulator.SimulatorId )
							index = listBoxDevice.Items.Count - 1;
					}
				}

				if ( listBoxDevice.Items.Count > 0 )
				{
					listBoxDevice.Enabled = true;
					buttonOK.Enabled = true;
					listBoxDevice.SelectedIndex = index;
				}
			}
		}

		/// <summary>
		/// Clears Simulator, then rebuilds it from the first entry whose OS, version and name equal
		/// the current selections, so a name shared by two entries resolves to the earlier one; if
		/// none matches, Simulator stays null.
		/// </summary>
		private void listBoxDevice_SelectedIndexChanged(object sender, EventArgs e)
		{
			lock ( m_SimulatorListLock )
			{
				this.Simulator = null;
				if ( m_SimulatorList != null )
				{
					string name = (string) listBoxDevice.SelectedItem;
					string osv = (string) comboBoxOSVersion.SelectedItem;
					string os = (string) comboBoxOS.SelectedItem;
					foreach ( AppleSimulatorInfo asi in m_SimulatorList )
					{
						if ( asi.OS == os && asi.OSVersion == osv && asi.Name == name )
						{
							this.Simulator = new ExecSimulator(asi.Guid, asi.ToString());
							return;
						}
					}
				}
			}
		}

		private const string SIMULATOR_LIST = "SimulatorList";

		private void SavePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SIMULATOR_LIST, this);
		}

		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SIMULATOR_LIST, this);
		}

		/// <summary>
		/// Reverses the escaping in the host output: "#" starts a two-character code, "##" gives
		/// "#" and "#c" gives a comma; any other character after "#" is dropped with it, as is a
		/// trailing "#". Example: "a#cb##" yields "a,b#".
		/// </summary>
		private static string Unescape(string s)
		{
			bool f = false;
			StringBuilder sb = new StringBuilder();
			foreach ( char c in s )
			{
				if ( f )
				{
					if ( c == '#' )
						sb.Append('#');
					else if ( c == 'c' )
						sb.Append(',');
					f = false;
				}
				else
				{
					if ( c == '#' )
						f = true;
					else
						sb.Append(c);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Runs on the worker thread started by Populate and reaches the form only through Invoke.
		/// A blank host, user or password stops with an error before any connection is tried.
		/// </summary>
		void LoadSimulatorList()
		{
			try
			{

				string host = m_EnvironmentProps.GetPropertyValue<string>("MAC_HOST");
				string user = m_EnvironmentProps.GetPropertyValue<string>("MAC_USER");
				string pass = m_EnvironmentProps.GetPropertyValue<string>("MAC_PASS");

				if ( string.IsNullOrWhiteSpace(host) )
				{
					this.Invoke(new Action<string>(this.ShowError), new object[] { Messages.NoMacHost });
					return;
				}

				if ( string.IsNullOrWhiteSpace(user) )
				{
					this.Invoke(new Action<string>(this.ShowError), new object[] { Messages.NoMacUser });
					return;
				}

				if ( string.IsNullOrWhiteSpace(pass) )
				{
					this.Invoke(new Action<string>(this.ShowError), new object[] { Messages.NoMacPassword });
					return;
				}

				// The password reaches the transfer arguments only after passing through
				// Crypto.Encrypt64.
				pass = Crypto.Encrypt64(pass);

				string xcodeVersion = m_EnvironmentProps.GetPropertyValue<string>("idIOS_REQUIRED_XCODE_VERSION");

				BuildHelper.MacTransferArguments macArgs = new BuildHelper.MacTransferArguments(BuildHelper.MacTransferAction.ListSimulators);
				macArgs.AddConnectionInfo(host, user, pass);
				if ( !string.IsNullOrWhiteSpace(xcodeVersion) )
					macArgs.AddRequiredXcodeVersion(xcodeVersion);

				string outputstdout; string outputstderr;
				if ( BuildHelper.MacTransfer(macArgs, out outputstdout, out outputstderr) )
				{
					List<AppleSimulatorInfo> list = new List<AppleSimulatorInfo>();

					// A line is used only when it splits into exactly four fields (OS, version,
					// name, Guid); fields are unescaped after the split, so an escaped comma
					// inside a value survives. The \r removed from the Guid is left by CRLF line
					// ends, since only \n is split on.
					foreach ( string line in outputstdout.Split('\n') )
					{
						string[] aLine = line.Split(',');
						if ( aLine.Length == 4 )
						{
							AppleSimulatorInfo asi = new AppleSimulatorInfo();
							asi.OS = Unescape(aLine[0]);
							asi.OSVersion = Unescape(aLine[1]);
							asi.Name = Unescape(aLine[2]);
							asi.Guid = Unescape(aLine[3]).Replace("\r", "");
							list.Add(asi);
						}
					}
					// A successful call with no usable lines still goes through LoadSuccess,
					// giving an empty list and the no-OS placeholder.
					this.Invoke(new Action<AppleSimulatorInfo[]>(this.LoadSuccess), new object[] { list.ToArray() });
				}
				else
				{
					// The form can close between the IsDisposed check and Invoke; the
					// ObjectDisposedException that Invoke then throws is discarded by the first
					// catch.
					if ( !this.IsDisposed )
						this.Invoke(new Action<string>(this.ShowError), new object[] { outputstderr });
				}
			}
			catch ( ObjectDisposedException )
			{
				// windows is closed, ignore exception
			}
			catch ( Exception e )
			{
				if ( !this.IsDisposed )
					this.Invoke(new Action<string>(this.ShowError), new object[] { e.Message });
			}
		}

		/// <summary>
		/// Reports a load failure and leaves only Refresh enabled for a retry.
		/// </summary>
		public void ShowError(string msg)
		{
			StandardMessageBox.Error(msg, Messages.ErrorLoadingSimulators);
			labelLoading.Visible = false;
			comboBoxOSVersion.Enabled = false;
			listBoxDevice.Enabled = false;
			buttonRefresh.Enabled = true;
			buttonOK.Enabled = false;
		}

		private void ExecSimulatorEditorControl_FormClosing(object sender, FormClosingEventArgs e)
		{
			SavePosition();
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			Populate();
		}

		/// <summary>
		/// Refresh stays disabled until LoadSuccess or ShowError re-enables it; the worker is a
		/// background thread, so an unfinished call does not keep the process alive.
		/// </summary>
		private void Populate()
		{
			labelLoading.Visible = true;
			buttonRefresh.Enabled = false;

			System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(LoadSimulatorList));
			thr.IsBackground = true;
			thr.Name = typeof(ExecSimulatorEditorControl).Name;
			thr.Start();
		}

	}

	/// <summary>
	/// Opens the form only when the property descriptor implements ICustomPropertyDescriptor, since
	/// the environment properties come from its Manager; otherwise, or on cancel, the incoming
	/// value is returned. After OK the returned Simulator can be null when no device matched.
	/// </summary>
	public class ExecSimulatorUITypeEditor : System.Drawing.Design.UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			ICustomPropertyDescriptor cpd = context.PropertyDescriptor as ICustomPropertyDescriptor;

			if ( cpd != null )
			{
				using ( ExecSimulatorEditorControl edit = new ExecSimulatorEditorControl(PropertiesObject.GetFrom(cpd.Manager)) )
				{
					edit.Simulator = value as Jalnora.Elderen.Common.CustomTypes.ExecSimulator;

					if ( edit.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK )
						return edit.Simulator;
				}
			}
			return value;
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}
	}

}
