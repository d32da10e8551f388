/*
 * Modal dialog that collects a name and a source for a new image, plus whether the image varies by
 * language and by theme. The caller sets Model, and optionally Language and Theme, before showing
 * it. On load it proposes the first free name in the sequence Image1, Image2 and so on. Each edit
 * of either text box copies the text into ImageName or ImageSource and revalidates, so OK is
 * enabled only while both are filled and the name is unused in Model. The caller reads the
 * properties back after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.UI.Common.TypeEditors
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
	public class AddExternalImage : Form, IAddImageDialog
	{
		private string m_imageName;
		private bool m_isLangDependent;
		private bool m_isThemeDependent;
		private Theme m_theme;
		private Language m_language;

		private IContainer components;
		private CheckBox chkVariesTheme;
		private CheckBox chkTranslatableText;
		private Button btnOk;
		private Button btnCancel;
		private TextBox txtName;
		private TextBox txtSource;
		private Label lblSource;
		private Label lblName;
		private TableLayoutPanel tblLayout;
		private TableLayoutPanel tblActions;

		public AddExternalImage()
		{
			InitializeComponent();
			this.chkTranslatableText.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
			this.chkVariesTheme.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
			// Starts disabled, and ValidateNames is the only place that turns it on.
			this.btnOk.Enabled = false;
		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			this.m_isThemeDependent = this.chkVariesTheme.Checked;
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			this.m_isLangDependent = this.chkTranslatableText.Checked;
		}


		public string ImageName
		{
			get { return m_imageName; }
			set 
			{
				this.m_imageName = value;
				// Writing the box raises its TextChanged, which stores the same name again and
				// reruns ValidateNames.
				this.txtName.Text = value;
			}
		}

		public string ImageSource { get; set; }


		public KBModel Model { get; set; }


		public Language Language
		{
			get { return m_language; }
			set 
			{
				// A null language hides the translatable check box; a later non-null value does
				// not show it again.
				if (value == null)
					this.chkTranslatableText.Visible = false;
				m_language = value; 
			}
		}

		public bool IsThemeDependent
		{
			get { return m_isThemeDependent; }
			set 
			{
				this.m_isThemeDependent = value;
				this.chkVariesTheme.Checked = value;
			}
		}

		public bool IsLanguageDependent
		{
			get { return m_isLangDependent; }
			set 
			{
				this.m_isLangDependent = value;
				this.chkTranslatableText.Checked = value;
			}
		}

		public Theme Theme
		{
			get { return m_theme; }
			set 
			{
				if (value == null)
					this.chkVariesTheme.Visible = false;
				m_theme = value; 
			}
		}

		private void textBox2_TextChanged(object sender, EventArgs e)
		{
			this.ImageName = this.txtName.Text;
			this.ValidateNames();
		}

		private void tbFile_TextChanged(object sender, EventArgs e)
		{
			this.ImageSource = this.txtSource.Text;
			this.ValidateNames();
		}

		private void ValidateNames()
		{
			// Example: name "Image3" with a source filled in and no Image3 in Model enables OK; an
			// empty field or an existing image of that name falls through and disables it.
			if (!string.IsNullOrEmpty(this.ImageName) && !string.IsNullOrEmpty(this.ImageSource))
			{
				if (Jalnora.Elderen.Common.Objects.Image.Get(this.Model, this.ImageName) == null)
				{
					this.btnOk.Enabled = true;
					return;
				}
			}
			this.btnOk.Enabled = false;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void AddExternalImage_Load(object sender, EventArgs e)
		{
			// Probes Image1, Image2 and so on until Image.Get finds nothing; with Image1 and
			// Image2 present it settles on Image3.
			int i = 1;
			string name;
			Jalnora.Elderen.Common.Objects.Image image;
			do
			{
				name = string.Format("Image{0}", i++);
				image = Jalnora.Elderen.Common.Objects.Image.Get(this.Model, name);
			} while (image != null);
			this.ImageName = name;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AddExternalImage));
			this.chkVariesTheme = new CheckBox();
			this.chkTranslatableText = new CheckBox();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.txtName = new TextBox();
			this.txtSource = new TextBox();
			this.lblSource = new Label();
			this.lblName = new Label();
			this.tblLayout = new TableLayoutPanel();
			this.tblActions = new TableLayoutPanel();
			this.tblLayout.SuspendLayout();
			this.tblActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkVariesTheme
			// 
			resources.ApplyResources(this.chkVariesTheme, "chkVariesTheme");
			this.tblLayout.SetColumnSpan(this.chkVariesTheme, 2);
			this.chkVariesTheme.Name = "chkVariesTheme";
			this.chkVariesTheme.UseVisualStyleBackColor = true;
			// 
			// chkTranslatableText
			// 
			resources.ApplyResources(this.chkTranslatableText, "chkTranslatableText");
			this.tblLayout.SetColumnSpan(this.chkTranslatableText, 2);
			this.chkTranslatableText.Name = "chkTranslatableText";
			this.chkTranslatableText.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new EventHandler(this.textBox2_TextChanged);
			// 
			// txtSource
			// 
			resources.ApplyResources(this.txtSource, "txtSource");
			this.txtSource.Name = "txtSource";
			this.txtSource.TextChanged += new EventHandler(this.tbFile_TextChanged);
			// 
			// lblSource
			// 
			resources.ApplyResources(this.lblSource, "lblSource");
			this.lblSource.Name = "lblSource";
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.lblName, 0, 0);
			this.tblLayout.Controls.Add(this.txtName, 1, 0);
			this.tblLayout.Controls.Add(this.chkTranslatableText, 0, 2);
			this.tblLayout.Controls.Add(this.lblSource, 0, 1);
			this.tblLayout.Controls.Add(this.txtSource, 1, 1);
			this.tblLayout.Controls.Add(this.chkVariesTheme, 0, 3);
			this.tblLayout.Controls.Add(this.tblActions, 0, 4);
			this.tblLayout.Name = "tblLayout";
			// 
			// tblActions
			// 
			resources.ApplyResources(this.tblActions, "tblActions");
			this.tblLayout.SetColumnSpan(this.tblActions, 2);
			this.tblActions.Controls.Add(this.btnOk, 0, 0);
			this.tblActions.Controls.Add(this.btnCancel, 1, 0);
			this.tblActions.Name = "tblActions";
			// 
			// AddExternalImage
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddExternalImage";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new EventHandler(this.AddExternalImage_Load);
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.tblActions.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Explicit IAddImageDialog member that shows the form modally through Form.ShowDialog.
		/// </summary>
		System.Windows.Forms.DialogResult IAddImageDialog.ShowDialog()
		{
			return base.ShowDialog();
		}
	}
}
