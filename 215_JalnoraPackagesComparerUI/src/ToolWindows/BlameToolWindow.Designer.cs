using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jalnora.Packages.Comparer.UI.Resources;

namespace Jalnora.Packages.Comparer.UI.ToolWindows
{
	/// <summary>
	/// Tool windows associated to documents.
	/// </summary>
	public partial class BlameToolWindow
	{
		#region Designer generated news

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		private TransparentPictureBox statusPic;
		private TableLayoutPanel tableLayoutPanel1;
		private LineControl lineTitle;
		private Label lblTitle;
		private Label lblComboBox;
		private Panel placeHolder;
		private ComboBoxEdit revisionCombo;

		/// <summary>
		/// Clean the resources that are in use.
		/// </summary>
		/// <param name="disposing">TRUE if we have to clean the managed resources as well.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlameToolWindow));
			this.statusPic = new Jalnora.Core.UI.Controls.TransparentPictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
			this.lblComboBox = new System.Windows.Forms.Label();
			this.placeHolder = new System.Windows.Forms.Panel();
			this.lineTitle = new Jalnora.Common.Controls.Basic.LineControl();
			this.revisionCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionCombo.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusPic
			// 
			this.statusPic.AccessibleDescription = null;
			this.statusPic.AccessibleName = null;
			resources.ApplyResources(this.statusPic, "statusPic");
			this.statusPic.BackColor = System.Drawing.Color.White;
			this.statusPic.BackgroundImage = null;
			this.statusPic.Font = null;
			this.statusPic.ImageLocation = null;
			this.statusPic.Name = "statusPic";
			this.statusPic.TabStop = false;
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblLeft");
			this.lblTitle.Name = "lblTitle";
			// 
			// lblComboBox
			// 
			this.lblComboBox.Name = "lblComboBox";
			this.lblComboBox.Text = Messages.BlameToolWindowRevisionLbl;
			this.lblComboBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// placeHolder
			// 
			resources.ApplyResources(this.placeHolder, "placeHolder");
			this.placeHolder.Name = "placeHolder";
			// 
			// lineTitle
			// 
			resources.ApplyResources(this.lineTitle, "lineTitle");
			this.lineTitle.Angle = 90;
			this.lineTitle.BottomLineColor = System.Drawing.Color.Green;
			this.lineTitle.Name = "lineTitle";
			this.lineTitle.TopLineColor = System.Drawing.Color.Green;
			// 
			// revisionCombo
			// 
			resources.ApplyResources(this.revisionCombo, "revisionCombo");
			this.revisionCombo.Name = "revisionCombo";
			this.revisionCombo.Properties.ActionButtonIndex = 1;
			this.revisionCombo.Properties.AllowFocused = false;
			this.revisionCombo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.revisionCombo.Properties.Appearance.Options.UseFont = true;
			this.revisionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("revisionCombo.Properties.Buttons"))), resources.GetString("revisionCombo.Properties.Buttons1"), ((int)(resources.GetObject("revisionCombo.Properties.Buttons2"))), ((bool)(resources.GetObject("revisionCombo.Properties.Buttons3"))), ((bool)(resources.GetObject("revisionCombo.Properties.Buttons4"))), ((bool)(resources.GetObject("revisionCombo.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("revisionCombo.Properties.Buttons6"))), null),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("revisionCombo.Properties.Buttons7")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("revisionCombo.Properties.Buttons8"))))});
			this.revisionCombo.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
			this.revisionCombo.Properties.CycleOnDblClick = false;
			this.revisionCombo.Properties.DropDownRows = 10;
			this.revisionCombo.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.revisionCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.revisionCombo.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.revisionComboButtonPressed);
			this.revisionCombo.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ComboMouseWheel);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.lblComboBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.revisionCombo, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// BlameToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.lineTitle);
			this.Controls.Add(this.placeHolder);
			this.Controls.Add(this.statusPic);
			this.Controls.Add(this.lblTitle);
			this.Name = "BlameToolWindow";
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionCombo.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion
	}
}
