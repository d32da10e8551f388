using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework.SQL;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Lists the database servers that answer on the network and lets the user pick one for the
	/// knowledge base storage. The search runs in the background once the dialog is shown.
	/// </summary>
	public class KnowledgebaseStorageNetworkBrowser : Form
	{
		private readonly ListBox m_Servers;
		private readonly Button m_Ok;

		public KnowledgebaseStorageNetworkBrowser()
		{
			Text = "Network Servers";
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			Size = new System.Drawing.Size(320, 360);

			m_Servers = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, Sorted = true };
			m_Servers.SelectedIndexChanged += (sender, e) => m_Ok.Enabled = m_Servers.SelectedItem != null;
			m_Servers.DoubleClick += (sender, e) => { if (m_Servers.SelectedItem != null) DialogResult = DialogResult.OK; };

			m_Ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(m_Ok);

			Controls.Add(m_Servers);
			Controls.Add(buttons);
			AcceptButton = m_Ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// The chosen server (with its instance, as server\instance), or null when none is chosen.
		/// </summary>
		public string SelectedServer
		{
			get { return m_Servers.SelectedItem as string; }
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			UseWaitCursor = true;
			Task.Run(() => DataConnection.RemoteInstances().Select(server => server.ServerID).ToList()).ContinueWith(task =>
			{
				UseWaitCursor = false;
				if (task.IsFaulted)
					ExceptionManager.LogException(task.Exception.GetBaseException());
				else if (!IsDisposed)
					m_Servers.Items.AddRange(task.Result.ToArray<object>());
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}
	}
}
