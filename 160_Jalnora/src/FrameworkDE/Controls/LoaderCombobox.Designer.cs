namespace Jalnora.FrameworkDE.Controls
{
	partial class LoaderCombobox
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor m_systemComboBox;
		private System.Windows.Forms.PictureBox pictureBox;

		/// <summary>
		/// The combo fills the row; the loading indicator beside it shows only while loading.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.m_systemComboBox = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel.RowCount = 1;
			this.tableLayoutPanel.Controls.Add(this.m_systemComboBox, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.pictureBox, 1, 0);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.m_systemComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_systemComboBox.Name = "m_systemComboBox";
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(16, 16);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox.Visible = false;
			this.pictureBox.Enabled = false;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "LoaderCombobox";
			this.Size = new System.Drawing.Size(200, 22);
			this.EnabledChanged += new System.EventHandler(this.LoaderCombobox_EnabledChanged);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
