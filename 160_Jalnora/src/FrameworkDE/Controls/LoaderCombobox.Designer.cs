namespace Jalnora.FrameworkDE.Controls
{
	partial class LoaderCombobox
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor m_systemComboBox;
		private System.Windows.Forms.PictureBox pictureBox;
	}
}
