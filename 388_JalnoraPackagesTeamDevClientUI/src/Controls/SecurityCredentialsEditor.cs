/*
 * An editor holds user name, password, authentication type and the remember-password flag in a
 * private TeamDevConfig that serves as its live model. Each property setter writes the model first
 * and updates its control only once the window handle exists; the Load handler then copies the
 * model into the controls, so values set earlier still show up. Text edits arrive through a
 * TextBoxDelay on both text boxes, and OnCredentialsChanged raises CredentialsChanged only when a
 * value differs from the model. Saved configs are read and written through CredentialsHelper,
 * matched by server URL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public partial class SecurityCredentialsEditor : UserControl, IBoundControl
	{
		private readonly TextBoxDelay m_DelayEvent;
		/// <summary>
		/// Filled on the first call to LoadComboTypes and reused by later calls.
		/// </summary>
		private List<string> m_AuthenticationTypes;

		private readonly TeamDevConfig m_ConnectionInfo;

		public SecurityCredentialsEditor()
		{
			InitializeComponent();
			LoadComboTypes();
			m_ConnectionInfo = new TeamDevConfig();
			m_DelayEvent = new TextBoxDelay(new[] { textUserId, textPassword }) { Delay = 100 };
			m_DelayEvent.TextChanged += OnCredentialsChanged;
		}


		/// <summary>
		/// The combo shows descriptions, so the selected text is turned back into a type name
		/// before it is compared with the model.
		/// </summary>
		private void OnCredentialsChanged(object sender, EventArgs e)
		{
			bool hasChanged = false;
			if (m_ConnectionInfo.UserName != textUserId.Text)
			{
				m_ConnectionInfo.UserName = textUserId.Text;
				hasChanged = true;
			}
			if (m_ConnectionInfo.Password != textPassword.Text)
			{
				m_ConnectionInfo.Password = textPassword.Text;
				hasChanged = true;
			}
			string conType = AuthenticationTypeHelper.GetAuthTypeNameFromDescription(cmbAutType.SelectedItem.ToString());
			if (m_ConnectionInfo.ConnectionType != conType)
			{
				m_ConnectionInfo.ConnectionType = conType;
				hasChanged = true;
			}
			if (hasChanged)
			{
				if (CredentialsChanged != null)
					CredentialsChanged(this, EventArgs.Empty);
			}
		}

		public event EventHandler CredentialsChanged;

		public void Initialize(TeamDevConfig config)
		{
			ConfigToControls(config);
		}

		public void SecurityCredentialsEditorLoad(object sender, EventArgs args)
		{
			ConfigToControls(m_ConnectionInfo);
		}

		/// <summary>
		/// The combo is filled and shown only when more than one type exists. With one type or none
		/// it stays empty, and its visibility is not changed here.
		/// </summary>
		internal void LoadComboTypes()
		{
			if (m_AuthenticationTypes == null)
				m_AuthenticationTypes = AuthenticationTypeHelper.GetAuthenticationTypeDescriptions();
			cmbAutType.Items.Clear();
			if (m_AuthenticationTypes.Count > 1)
			{
				foreach (string authType in m_AuthenticationTypes)
					cmbAutType.Items.Add(authType);
				labelAutType.Visible = true;
				cmbAutType.Visible = true;
				if (cmbAutType.SelectedItem == null && cmbAutType.Items.Count > 0)
					cmbAutType.SelectedIndex = 0;
			}

		}

		public void SaveToConfigFromControl(string serverUri)
		{
			TeamDevConfig config = new TeamDevConfig { ServerUrl = serverUri };
			ControlsToConfig(config);
			CredentialsHelper.SaveToConfig(config);
		}

		public void LoadFromConfigToControl(string serverUri)
		{
			// Matches by exact URL equality; if no entry matches, the controls are left unchanged.
			TeamDevConfig config = CredentialsHelper.LoadFromConfig().FirstOrDefault(item => item.ServerUrl == serverUri);
			if (config != null)
				ConfigToControls(config);
		}

		/// <summary>
		/// RememberPassword is assigned before Password so the ternary sees the new flag. When the
		/// flag is false, the stored password is replaced by an empty string.
		/// </summary>
		internal void ConfigToControls(TeamDevConfig config)
		{
			UserName = config.UserName;
			RememberPassword = config.RememberPassword;
			Password = RememberPassword ? config.Password : string.Empty;
			ConnectionType = config.ConnectionType;
			if (cmbAutType.SelectedItem == null && cmbAutType.Items.Count > 0)
				cmbAutType.SelectedIndex = 0;
		}

		/// <summary>
		/// Reads from the model, not the controls, so typed text counts only after
		/// OnCredentialsChanged or a setter has copied it in.
		/// </summary>
		internal void ControlsToConfig(TeamDevConfig config)
		{
			config.UserName = UserName;
			config.RememberPassword = RememberPassword;
			config.Password = Password;
			config.ConnectionType = ConnectionType;
		}

		[Browsable(false)]
		public string Password
		{
			get
			{
				return m_ConnectionInfo.Password;
			}

			set
			{
				m_ConnectionInfo.Password = value;
				if (IsHandleCreated)
					textPassword.Text = value;
			}
		}

		[Browsable(false)]
		public string UserName
		{
			get
			{
				return m_ConnectionInfo.UserName;
			}

			set
			{
				m_ConnectionInfo.UserName = value;
				if (IsHandleCreated)
					textUserId.Text = value;
			}
		}

		[Browsable(false)]
		public string ConnectionType
		{
			get
			{
				return m_ConnectionInfo.ConnectionType;
			}
			set
			{
				m_ConnectionInfo.ConnectionType = value;
				if (IsHandleCreated)
					cmbAutType.SelectedItem = AuthenticationTypeHelper.GetDescription(value);
			}
		}

		[Browsable(false)]
		public string UserLogin
		{
			get { return ConnectionType + "\\" + UserName; }
		}

		[Browsable(false)]
		public bool RememberPassword
		{
			get
			{
				return m_ConnectionInfo.RememberPassword;
			}

			private set
			{
				m_ConnectionInfo.RememberPassword = value;
				if (IsHandleCreated)
					checkSaveCredentials.Checked = value;
			}
		}

		[Browsable(false)]
		public GroupBox GroupSecurity
		{
			get
			{
				return grpSecurity;
			}
		}

		/// <summary>
		/// Routes through the private setter. Writing Checked back with the same value does not
		/// raise CheckedChanged again.
		/// </summary>
		private void checkSaveCredentials_CheckedChanged(object sender, EventArgs args)
		{
			RememberPassword = checkSaveCredentials.Checked;
		}

		/// <summary>
		/// Input that is not a TeamDevConfig is ignored.
		/// </summary>
		public void SetValue(object obj)
		{
			var value = obj as TeamDevConfig;
			if (value != null)
				Initialize(value);
		}

		public object GetValue()
		{
			return GetConfig();
		}

		/// <summary>
		/// Returns a new object on each call, so changing it does not alter the editor's model.
		/// </summary>
		public TeamDevConfig GetConfig()
		{
			var value = new TeamDevConfig();
			ControlsToConfig(value);
			return value;
		}
	}
}
