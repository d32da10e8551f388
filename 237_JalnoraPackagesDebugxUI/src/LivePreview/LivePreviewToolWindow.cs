/*
 * Lists the remote devices subscribed to the debug session and shows the addresses and port the
 * session is reachable on. Endpoint changes rebuild the address label and a comma-joined address
 * string. UpdateWarningStatus compares that string with the list saved in the model's debug data
 * and shows a warning icon when they differ. Client-list changes mark every known cell
 * disconnected, reconnect cells whose device id is still subscribed, and add cells for new ids.
 * m_devices and panel1's children are kept in step. device_OnActiveChanged keeps at most one cell
 * active. Calls from other threads are posted to the UI thread before any control changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.Debugx.Common;
using Jalnora.Debugx.Common.Data;

namespace Jalnora.Packages.Debugx.UI.LivePreview
{
	[System.Runtime.InteropServices.Guid("0AA78D49-4FA6-4943-A384-5BF7C8E217D9")]
	public class LivePreviewToolwindow : AbstractToolWindow
	{
		System.ComponentModel.IContainer components;

		System.Windows.Forms.Panel panel1;
		System.Windows.Forms.Panel panel2;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.PictureBox picWarning;
		System.Windows.Forms.TableLayoutPanel tblLayout;

		/// <summary>
		/// Keyed by subscription DeviceId; filled in AddDevice, trimmed in device_OnClose, emptied
		/// in Reset.
		/// </summary>
		private Dictionary<string, DeviceCellControl> m_devices = new Dictionary<string, DeviceCellControl>();
		/// <summary>
		/// Built as "ip1,ip2," with a trailing comma and compared whole against the stored list, so
		/// order and format must match exactly.
		/// </summary>
		private string m_currentIpList = string.Empty;
		private ToolTip m_ToolTip = new ToolTip();

		public LivePreviewToolwindow()
		{
			InitializeComponent();
			// Stays hidden until UpdateWarningStatus finds a mismatch.
			picWarning.Visible = false;
			m_ToolTip.SetToolTip(picWarning, Jalnora.Packages.Debugx.UI.Resources.Resources.NetworkChangedMsg);
			Session.Instance.RemoteClientListChanged += RemoteClientListChanged;
			Session.Instance.OnEndPointChanged += new Session.EndPointChanged(Instance_OnEndPointChanged);
			// Fills the labels from the session's current values, since the event only reports
			// later changes.
			UpdateEndpoints(Session.Instance.EndPointList, Session.Instance.WSPort);
		}

		void Instance_OnEndPointChanged(IList<string> ip, int port)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				// BeginInvoke returns at once, and the update runs later on the UI thread.
				UIServices.Environment.BeginInvoke(new Action(() => 
				{
					Instance_OnEndPointChanged(ip, port);
				}));
				return;
			}
			UpdateEndpoints(ip, port);
		}

		private void UpdateEndpoints(IList<string> ipList, int port)
		{			
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() =>
				{
					UpdateEndpoints(ipList, port);
				}));
				return;
			}
			// Both strings are reset before the rebuild; an empty list leaves the label blank and
			// the warning hidden.
			m_currentIpList = string.Empty;
			string ipListCell = string.Empty;
			foreach (string ip in ipList)
			{
				ipListCell += ip + "\n";
				//ip1 \nip2\n
				m_currentIpList += ip + ",";
				//ip1,ip2,
			}
			label2.Text = ipListCell;
			label3.Text = Resources.Resources.FormatPortNumber(port);
			UpdateWarningStatus();
		}

		private void UpdateWarningStatus()
		{
			picWarning.Visible = false;
			// No warning is possible without at least one address and an open model.
			if (!string.IsNullOrEmpty(m_currentIpList) && UIServices.KB.CurrentModel != null)
			{
				DebugDataEntity data = DebugDataEntity.Get(UIServices.KB.CurrentModel.GetDesignModel());
				// An empty stored list never raises the warning.
				if (!string.IsNullOrEmpty(data.IpList) && (data.IpList != m_currentIpList))
					picWarning.Visible = true;
			}
		}

		public static Guid Id
		{
			get { return typeof(LivePreviewToolwindow).GUID; }
		}

		public override bool ShowInViewMenu
		{
			get
			{
				return false;
			}
		}

		private void RemoteClientListChanged(object sender, EventArgs e)
		{
			RefreshDevices();
		}

		delegate void RefreshDevicesDelegate();
		private void RefreshDevices()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() =>
				{
					RefreshDevices();
				}));
				return;
			}

			SuspendLayout();
			//Set all as disconnected and refresh the new ones
			foreach (DeviceCellControl cell in m_devices.Values)
			{
				// Cells missing from the new subscriptions stay in m_devices, shown as
				// disconnected, until they are closed.
				cell.Connected = false;
			}
			DeviceCellControl newDevice = null;
			foreach (Session.RemoteSubscription subscription in Session.Instance.GetCurrentSubscriptions())
			{
				if (m_devices.ContainsKey(subscription.DeviceId))
				{
					m_devices[subscription.DeviceId].Connected = true;
					// Only the active cell is refreshed with the new subscription data.
					if (m_devices[subscription.DeviceId].IsActive)
					{
						m_devices[subscription.DeviceId].SetupWithSubscription(subscription);
					}
				}
				else
				{
					// If several new subscriptions arrive at once, newDevice ends up as the last
					// one added, and only that one is activated.
					newDevice = AddDevice(subscription);
				}
			}
			ResumeLayout(true);

			if (newDevice != null)
			{
				System.Threading.Timer tm = null;
				// One-shot timer: it fires once after 500 ms, with the period set to Infinite, and
				// disposes itself. It runs on a thread-pool thread, so ActivateDevice marshals to
				// the UI thread.
				tm = new System.Threading.Timer(obj =>
				{
					tm.Dispose();
					ActivateDevice(newDevice);
				}, null, 500, System.Threading.Timeout.Infinite);
			}
		}

		private void ActivateDevice(DeviceCellControl device)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() =>
				{
					ActivateDevice(device);
				}));
				return;
			}
			device.IsActive = true;
		}


		private DeviceCellControl AddDevice(Session.RemoteSubscription subscription)
		{
			DeviceCellControl cell = new DeviceCellControl();
			cell.SetupWithSubscription(subscription);
			cell.Dock = DockStyle.Top;
			panel1.Controls.Add(cell);
			// Dictionary.Add throws on a duplicate id; RefreshDevices calls this only after
			// ContainsKey returns false.
			m_devices.Add(subscription.DeviceId, cell);
			cell.OnClose += new EventHandler(device_OnClose);
			cell.OnActiveChanged += new EventHandler(device_OnActiveChanged);
			// Removing and re-adding moves panel2 to the end of panel1's control collection after
			// each new cell.
			panel1.Controls.Remove(panel2);
			panel1.Controls.Add(panel2); // so it appears as the first child			
			return cell;
		}

		void device_OnActiveChanged(object sender, EventArgs e)
		{
			DeviceCellControl cell = sender as DeviceCellControl;
			// Only activation resets the others; a cell becoming inactive changes nothing else.
			if (cell.IsActive)
			{
				//Reset all other cells
				foreach (DeviceCellControl otherCell in m_devices.Values)
				{
					if (otherCell != cell)
					{
						otherCell.IsActive = false;
					}
				}
			}
		}

		void device_OnClose(object sender, EventArgs e)
		{
			DeviceCellControl cell = sender as DeviceCellControl;
			// Handlers are detached before removal so the closed cell no longer calls back into
			// this window.
			cell.OnClose -= device_OnClose;
			cell.OnActiveChanged -= device_OnActiveChanged;
			m_devices.Remove(cell.Subscription.DeviceId);
			panel1.Controls.Remove(cell);
		}

		public override Icon Icon
		{
			get { return Jalnora.Packages.Debugx.UI.Resources.Resources.AddWatchIcon; }
		}

		

		public override void Reset()
		{
			base.Reset();
			//Unsubscribe from all devices
			DeviceCellControl[] deviceList = new DeviceCellControl[m_devices.Count];
			m_devices.Values.CopyTo(deviceList, 0);
			foreach (DeviceCellControl device in deviceList)
			{
				device.Close();
			}
			// Clearing afterwards drops any entry that closing did not remove.
			m_devices.Clear();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LivePreviewToolwindow));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.picWarning = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tblLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Name = "panel1";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.Controls.Add(this.tblLayout);
			this.panel2.Name = "panel2";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.label1, 0, 0);
			this.tblLayout.Controls.Add(this.picWarning, 0, 1);
			this.tblLayout.Controls.Add(this.label3, 2, 0);
			this.tblLayout.Controls.Add(this.label2, 1, 0);
			this.tblLayout.Name = "tblLayout";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.tblLayout.SetRowSpan(this.label2, 2);
			// 
			// picWarning
			// 
			this.picWarning.Image = Jalnora.Packages.Debugx.UI.Properties.Resources.warning;
			resources.ApplyResources(this.picWarning, "picWarning");
			this.picWarning.Name = "picWarning";
			this.picWarning.TabStop = false;
			// 
			// LivePreviewToolwindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "LivePreviewToolwindow";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
