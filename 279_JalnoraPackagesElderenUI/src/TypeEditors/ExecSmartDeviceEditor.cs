/*
 * Lets the user pick a smart device in a modal form and returns it as an ExecSmartDevice. On load
 * the form shows a device list cached as XML in user settings while a worker thread fetches a
 * fresh list from a SOAP service using the account credentials; a successful fetch is shown and
 * written back to the cache. Only entries of device type 0 are listed, and the selection becomes
 * the result when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ComponentModel;

using Jalnora.Packages.Elderen.UI.KBN_Get_Devices;
using Jalnora.Common.Helpers;
using System.Xml;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ExecSmartDeviceEditorControl : Form
	{
		private ListView listView1;
		private Button buttonRefresh;
		private Button buttonOK;
		private Button btnSetUser;

		private Jalnora.Elderen.Common.CustomTypes.ExecSmartDevice m_Device;

		public ExecSmartDeviceEditorControl()
		{
			InitializeComponent();
		}

		public Jalnora.Elderen.Common.CustomTypes.ExecSmartDevice Device
		{
			get { return m_Device; }
			set { m_Device = value; }
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecSmartDeviceEditorControl));
			this.listView1 = new System.Windows.Forms.ListView();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.btnSetUser = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView1
			// 
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.HideSelection = false;
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.List;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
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
			// btnSetUser
			// 
			resources.ApplyResources(this.btnSetUser, "btnSetUser");
			this.btnSetUser.Name = "btnSetUser";
			this.btnSetUser.UseVisualStyleBackColor = true;
			this.btnSetUser.Click += new System.EventHandler(this.btnSetUser_Click);
			// 
			// ExecSmartDeviceEditorControl
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnSetUser);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.listView1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExecSmartDeviceEditorControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ExecSmartDeviceEditorControl_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExecSmartDeviceEditorControl_FormClosing);
			this.ResumeLayout(false);
		}

		private void ExecSmartDeviceEditorControl_Load(object sender, EventArgs e)
		{
			RestorePosition();
			
			Populate();

			string data;
			// Applied after Populate started the worker, so the cached list replaces the loading
			// text until the fetched list arrives.
			if ( ConfigurationHelper.TryGetUserSetting(SMARTDEVICE_LIST, "Data", out data) )
				LoadOnListView(DeserializeDevices(data));
		}

		private void SavePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SMARTDEVICE_LIST, this);
		}

		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SMARTDEVICE_LIST, this);
		}

		private const string SMARTDEVICE_LIST = "SmartDeviceList";

		/// <summary>
		/// Reads the shape SerializeDevices writes: one Device element per entry under List, with
		/// id, name and type attributes. A missing or unparsable type leaves DeviceType as the new
		/// OneDevice has it; malformed XML makes LoadXml throw.
		/// </summary>
		private static OneDevice[] DeserializeDevices(string sdList)
		{
			List<OneDevice> res = new List<OneDevice>();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(sdList);

			foreach ( XmlElement element in doc.SelectNodes("List/Device") )
			{
				OneDevice od = new OneDevice();
				od.DeviceId = element.GetAttribute("id");
				od.DeviceName = element.GetAttribute("name");
				sbyte type;
				if ( sbyte.TryParse(element.GetAttribute("type"), out type) )
					od.DeviceType = type;
				res.Add(od);
			}

			return res.ToArray();
		}

		private static string SerializeDevices(OneDevice[] devices)
		{
			using ( System.IO.StringWriter sw = new System.IO.StringWriter() )
			{
				using ( XmlWriter wr = XmlWriter.Create(sw) )
				{
					wr.WriteStartElement("List");
					foreach ( OneDevice od in devices )
					{
						wr.WriteStartElement("Device");
						wr.WriteAttributeString("id", od.DeviceId);
						wr.WriteAttributeString("name", od.DeviceName);
						wr.WriteAttributeString("type", od.DeviceType.ToString());
						wr.WriteEndElement();
					}
					wr.WriteEndElement();
				}
				return sw.ToString();
			}
		}

		class UserCredential
		{
			public string Name { get; set; }
			public string Password { get; set; }
		}

		/// <summary>
		/// Runs on the worker thread started by Populate, receiving the credentials as its
		/// parameter; results reach the form only through Invoke.
		/// </summary>
		void LoadSmartDeviceList(object param)
		{
			try
			{
				UserCredential cred = (UserCredential) param;
				string getDevicesUrl;
				
				// A BuildGetDevicesURL user setting overrides the built-in endpoint.
				if ( !ConfigurationHelper.TryGetUserSetting("BuildGetDevicesURL", out getDevicesUrl) )
				{
					getDevicesUrl = "https://devices.example/kbnv15/agetdevices.aspx";
				}

                GetDevicesSoapPortClient getDevices = new GetDevicesSoapPortClient(
                    new BasicHttpBinding() { Security = { Mode = BasicHttpSecurityMode.Transport } },
					new EndpointAddress(getDevicesUrl));

			
				string errorLevel;
				OneDevice[] devices;
				// The scope makes the Authorization header set below apply to the Execute call
				// made inside it; the password is sent as the OAUTH token.
				using ( new OperationContextScope(getDevices.InnerChannel) )
				{
					HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
					httpRequestProperty.Headers["Authorization"] = "OAUTH " + cred.Password;
					OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

					devices = getDevices.Execute(cred.Name, "", out errorLevel);
				}

				if ( !this.IsDisposed )
				{
					// A non-empty errorLevel wins over any returned devices, and a null list with
					// no error is reported as unknown.
					if ( !string.IsNullOrEmpty(errorLevel) )
					{
						this.Invoke(new ShowErrorMethod(this.ShowError), errorLevel);
					}
					else
					{
						if ( devices == null )
						{
							this.Invoke(new ShowErrorMethod(this.ShowError), "unknown error");
						}
						else
						{
							this.Invoke(new LoadMethod(this.LoadOnListView), new object[] { devices });
							ConfigurationHelper.SetUserSetting(SMARTDEVICE_LIST, "Data", SerializeDevices(devices));
						}
					}
				}
			}
			catch ( ObjectDisposedException )
			{
				// windows is closed, ignore exception
			}
			catch ( Exception e)
			{
				if ( !this.IsDisposed )
					this.Invoke(new ShowErrorMethod(this.ShowError), e.Message);
			}
		}

		/// <summary>
		/// Shows each line of the message as a list item and disables the list and OK, leaving
		/// Refresh for a retry.
		/// </summary>
		public void ShowError(string msg)
		{
			listView1.Items.Clear();
			foreach ( string msgLine in msg.Split('\n') )
			{
				listView1.Items.Add(msgLine);
			}
			
			listView1.Enabled = false;
			buttonRefresh.Enabled = true;
			buttonOK.Enabled = false;
		}
		
		/// <summary>
		/// Lists only devices with DeviceType 0, keeping each DeviceId in the item's Tag, and
		/// reselects the item whose id matches m_Device. Example: entries typed 0, 1, 0 give two
		/// items. OK starts enabled only when that reselection found a match.
		/// </summary>
		private void LoadOnListView(OneDevice[] devices)
		{
			listView1.Items.Clear();
			foreach ( OneDevice device in devices )
			{
				if ( device.DeviceType == 0 )
				{
					ListViewItem lvi = listView1.Items.Add(device.DeviceName);
					lvi.Tag = device.DeviceId;
					if ( m_Device != null && m_Device.DeviceId == device.DeviceId )
						lvi.Selected = true;
				}
			}

			listView1.Enabled = true;
			buttonRefresh.Enabled = true;
			buttonOK.Enabled = listView1.SelectedItems.Count > 0;
		}

		/// <summary>
		/// The result is taken here on every close from the selected item, of which there is at
		/// most one since MultiSelect is off; with no selection Device becomes null. The type
		/// editor reads it only after OK.
		/// </summary>
		private void ExecSmartDeviceEditorControl_FormClosing(object sender, FormClosingEventArgs e)
		{
			SavePosition();

			m_Device = null;
			foreach ( ListViewItem lvi in listView1.SelectedItems )
			{
				m_Device = new ExecSmartDevice(lvi.Tag.ToString(), lvi.Text);
				break;
			}
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			Populate();
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonOK.Enabled = listView1.SelectedItems.Count > 0;
		}

		delegate void ShowErrorMethod(string msg);
		delegate void LoadMethod(OneDevice[] devices);

		/// <summary>
		/// Credentials are read on the UI thread and handed to the worker; list, Refresh and OK
		/// stay disabled until LoadOnListView or ShowError runs.
		/// </summary>
		private void Populate()
		{
			string user, pass;
			CredentialsHelper.GetGeneXusAccountCredentials(out user, out pass);

			listView1.Items.Clear();
			listView1.Items.Add("Loading...");
			listView1.Enabled = false;
			buttonRefresh.Enabled = false;
			buttonOK.Enabled = false;
			Thread t = new Thread(new ParameterizedThreadStart(this.LoadSmartDeviceList));
			t.Name = typeof(ExecSmartDeviceEditorControl).Name;
			t.Start(new UserCredential() { Name = user, Password = pass });
		}

		/// <summary>
		/// Asks for new account credentials, then fetches again with them.
		/// </summary>
		private void btnSetUser_Click(object sender, EventArgs e)
		{
			CredentialsHelper.AskGeneXusAccountCredentials();
			Populate();
		}
	}

	/// <summary>
	/// Shows the form seeded with the current value and returns Device on OK, otherwise the value
	/// passed in.
	/// </summary>
	public class ExecSmartDeviceUITypeEditor : System.Drawing.Design.UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			using ( ExecSmartDeviceEditorControl edit = new ExecSmartDeviceEditorControl() )
			{
				edit.Device = value as Jalnora.Elderen.Common.CustomTypes.ExecSmartDevice;
				
				if ( edit.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK )
					return edit.Device;
			}
			return value;
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}
	}
}
