/*
 * A form that shows that a knowledge base's location differs from its stored directory and lets
 * the user confirm connection settings and attach the database there. On load, when not attaching,
 * it gives the database name a new numeric suffix, then fills the connection editor. OK checks the
 * connection and attaches using KbLocation, and the form stays open unless both steps succeed.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Core.UI.Dialogs
{
	public partial class InvalidDirectoryDetected : Form
	{
		private readonly bool m_ForAttach;

		public InvalidDirectoryDetected(KBConnectionInfo info, string location, bool forAttach)
		{
			ConnectionInfo = info;
			KbLocation = location;
			m_ForAttach = forAttach;

			InitializeComponent();
			lblInformation.MaximumSize = Common.Helpers.GDI.ScreenDPI.GetSize(520, 0);
			lblInformation.Text = Resources.Messages.FormatInvalidDirectoryMessage(location, info.Directory);
		}

		public KBConnectionInfo ConnectionInfo { get; }

		public string KbLocation { get; }

		private void InvalidDirectoryDetected_Load(object sender, EventArgs e)
		{
			if (!m_ForAttach)
			{
				SetDatabaseName(ConnectionInfo);
			}

			connectionEditor.Initialize(ConnectionInfo);
		}

		/// <summary>
		/// Examples: "GX_KB_Sales" ends in a non-number, so it becomes "GX_KB_Sales_2";
		/// "GX_KB_Sales_3" becomes "GX_KB_Sales_4". "_5" has its only underscore at index 0, which
		/// fails the &gt; 0 test, so it becomes "_5_2".
		/// </summary>
		internal static void SetDatabaseName(KBConnectionInfo info)
		{
			string dbName = info.DBName;

			int newValue;
			if (dbName.IndexOf(@"_") > 0 && int.TryParse(dbName.Substring(dbName.LastIndexOf(@"_") + 1), out newValue))
			{
				++newValue;
				dbName = dbName.Substring(0, dbName.LastIndexOf(@"_"));
			}
			else
			{
				newValue = 2;
			}
			info.DBName = dbName + @"_" + newValue;
		}

		/// <summary>
		/// Directory holds KbLocation only during the check and the attach. It is then restored to
		/// its earlier value, except when an exception is thrown.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				string info = ConnectionInfo.Directory;
				ConnectionInfo.Directory = KbLocation;
				if (connectionEditor.CheckConnectionAndShowErrors(true))
				{
					if (AttachDB())
					{
						DialogResult = DialogResult.OK;
					}
					else
					{
						// btnOk already carries DialogResult.OK, so setting None here keeps the
						// dialog open after a failure.
						DialogResult = DialogResult.None;
					}
				}
				else
				{
					DialogResult = DialogResult.None;
				}
				ConnectionInfo.Directory = info;
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
				DialogResult = DialogResult.None;
			}

		}

		private bool AttachDB()
		{
			ConnectionInfo.Directory = KbLocation;
			// The connection info is saved, with this machine's name as host, only when Attach
			// succeeds.
			ConnectionInfo.HostName = Environment.MachineName;
			if (UdmConnectionManager.Connection.Attach(ConnectionInfo))
			{
				ConnectionInfo.SaveTo();
				return true;
			}
			return false;
		}
	}
}
