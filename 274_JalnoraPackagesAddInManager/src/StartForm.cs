/*
 * A modal Windows Forms dialog that hosts the Add-in Manager's WPF view inside an ElementHost. The
 * view is attached and detached on demand so it can move to the tool window. Show selects a page
 * before blocking in ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

using Jalnora.AddInManager.Core.GUI;
using Jalnora.AddInManager.Helpers;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Packages.AddInManager
{
	public class StartForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Integration.ElementHost WPFHost;

		public StartForm()
		{
			InitializeComponent();
		}

		#region Overrides

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
			this.WPFHost = new System.Windows.Forms.Integration.ElementHost();
			this.SuspendLayout();
			// 
			// WPFHost
			// 
			this.WPFHost.Location = new System.Drawing.Point(10, 10);
			this.WPFHost.Name = "WPFHost";
			this.WPFHost.Size = new System.Drawing.Size(1000, 720);
			this.WPFHost.TabIndex = 0;
			this.WPFHost.Text = "elementHost1";
			this.WPFHost.Child = null;
			// 
			// StartForm
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1020, 738);
			this.Controls.Add(this.WPFHost);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.MaximizeBox = false;
		    this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1000, 601);
			this.Name = "StartForm";
		    this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Resize += new System.EventHandler(this.StartForm_Resize);
			this.ResumeLayout(false);

		}

		#endregion

		#region Handlers
		private void StartForm_Resize(object sender, EventArgs e)
		{
			// Keeps the host inside the form with fixed margins; a form 1036 by 776 pixels gives a
			// host of 1008 by 724.
			WPFHost.Size = new System.Drawing.Size(this.Width - 28, this.Height - 52);
		}
		#endregion

		#region Other Methods
		internal void Show(Jalnora.AddInManager.Core.GUI.Menu page)
		{
			// The page is chosen before ShowDialog, which blocks until the dialog closes.
			GUIManager.Manager.ShowPage(page);	
			this.ShowDialog();
		}

		internal void AttachWpfControl()
		{
			System.Windows.Controls.UserControl control = null;
			try
			{
				control = GUIManager.Manager.CurrentView;
				WPFHost.Child = control;
			}
			catch (Exception ex)
			{
				// Failures reading or attaching the current view are logged and shown to the user
				// instead of propagating.
				Logger.LoggerInstance.LogException(ex, "AddInManager.StartForm.AttachWpfControl()");
				StandardMessageBox.Error(ex, false);
			}
		}

		internal void DetachWpfControl()
		{
			if (WPFHost.Child != null)
			{
				WPFHost.Child = null;
			}
		}
		#endregion
	}
}
