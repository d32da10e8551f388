namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	partial class ServerList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerList));
			this.lstServers = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lstServers
			// 
			resources.ApplyResources(this.lstServers, "lstServers");
			this.lstServers.Alignment = System.Windows.Forms.ListViewAlignment.Left;
			this.lstServers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lstServers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstServers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.lstServers.FullRowSelect = true;
			this.lstServers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lstServers.HideSelection = false;
			this.lstServers.Location = new System.Drawing.Point(2, 34);
			this.lstServers.MultiSelect = false;
			this.lstServers.Name = "lstServers";
			this.lstServers.ShowItemToolTips = true;
			this.lstServers.Size = new System.Drawing.Size(245, 352);
			this.lstServers.UseCompatibleStateImageBehavior = false;
			this.lstServers.View = System.Windows.Forms.View.Details;
			this.lstServers.Resize += new System.EventHandler(this.lstServers_Resize);
			this.lstServers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstServers_MouseClick);
			this.lstServers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstServers_MouseUp);
			this.lstServers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstServers_MouseDown);
			this.lstServers.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstServers_ItemSelectionChanged);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// ServerList
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.lstServers);
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Name = "ServerList";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ListView lstServers;
		private System.Windows.Forms.ColumnHeader columnHeader1;
	}
}
