/*
 * Modal dialog that lists the model's file objects, lets the user pick one or import a font file
 * as a new file object, and exposes the choice through SelectedFileReference. The constructor
 * stores the theme, its model and an optional preselected reference; Load fills the list, and each
 * selection change overwrites the reference. OK and double-click close with DialogResult.OK, while
 * Cancel clears the reference.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.ThemesEditor.UI.Dialogs
{
	public class ThemFontDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListBox lstFiles;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;

		public ThemFontDialog(Theme theme) : this(theme, null)
		{
		}

		public ThemFontDialog(Theme theme, KBObjectReference file)
		{
			InitializeComponent();

			this.Icon = Jalnora.Elderen.UI.Resources.Images.font;

			Theme = theme;
			Model = theme.Model;
			SelectedFileReference = file;
		}

		public Theme Theme
		{
			get;
			private set;
		}

		public KBModel Model
		{
			get;
			private set;
		}

		public KBObjectReference SelectedFileReference
		{
			get;
			private set;
		}
		
		private void ThemFontDialog_Load(object sender, EventArgs e)
		{
			try
			{
				if (Theme == null)
					return;

				LoadFiles();
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex.Message);
				Close();
			}
		}

		/// <summary>
		/// Counts the rows before the first name match to find the row to select, e.g. files A, B,
		/// C with B preselected stop the count at 1.
		/// </summary>
		private void LoadFiles()
		{
			if (Model == null)
				return;

			lstFiles.Items.Clear();

			int selecteInd = 0;
			bool selectedFound = false;

			foreach (WikiFileKBObject file in Model.Objects.GetAll(typeof(WikiFileKBObject).GUID))
			{
				lstFiles.Items.Add(file);

				if (!selectedFound && SelectedFileReference != null && SelectedFileReference.GetName(Model) == file.Name)
					selectedFound = true;
				else if (!selectedFound)
                {
					selecteInd++;
				}
			}

			// Setting SelectedIndex raises SelectedIndexChanged, which replaces the reference with
			// that row's object, so with no match the first file becomes the selection.
			if (!selectedFound && lstFiles.Items.Count > 0)
				lstFiles.SelectedIndex = 0;
			else if(lstFiles.Items.Count > 0)
				lstFiles.SelectedIndex = selecteInd;
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			try
			{
				using (OpenFileDialog dialog = new OpenFileDialog())
				{
					dialog.Filter = "Font files (*.ttf, *.eot, *.woff)|*.ttf;*.eot;*.woff|All files (*.*)|*.*"; 
					dialog.Title = "Select the font file";
					dialog.CheckFileExists = true;
					dialog.CheckPathExists = true;

					if (dialog.ShowDialog() == DialogResult.OK)
					{
						FileInfo fileInfo = new FileInfo(dialog.FileName);
						// The new object is named after the file without its extension, e.g.
						// Roboto.ttf gives Roboto.
						WikiFileKBObject gxFile = Jalnora.Elderen.Common.Wiki.BlobKBObjectHelper.CreateFileObject(Model, dialog.FileName, fileInfo.Name.Remove(fileInfo.Name.LastIndexOf(fileInfo.Extension)));
						// The list reloads only after a successful save, and its selection returns
						// to the current reference, not necessarily the imported file.
						if (gxFile != null && UIServices.Objects.Save(gxFile))
							LoadFiles();
					}
				}
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex.Message);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cleared so a caller reading the property after cancelling sees null; the button's
			// Cancel DialogResult comes from InitializeComponent.
			SelectedFileReference = null;
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the modal form; the reference already holds the last
			// selected row.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lstFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstFiles.SelectedItem == null)
				return;

			SelectedFileReference = new KBObjectReference(lstFiles.SelectedItem as WikiFileKBObject);
		}

		private void lstFiles_DoubleClick(object sender, EventArgs e)
		{
			if (lstFiles.SelectedItem == null)
				return;

			SelectedFileReference = new KBObjectReference(lstFiles.SelectedItem as WikiFileKBObject);
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// DisplayMember Name makes the list show file names; AcceptButton and CancelButton bind
		/// Enter and Esc to OK and Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThemFontDialog));
			this.lstFiles = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstFiles
			// 
			this.lstFiles.DisplayMember = "Name";
			this.lstFiles.FormattingEnabled = true;
			resources.ApplyResources(this.lstFiles, "lstFiles");
			this.lstFiles.Name = "lstFiles";
			this.lstFiles.SelectedIndexChanged += new System.EventHandler(this.lstFiles_SelectedIndexChanged);
			this.lstFiles.DoubleClick += new System.EventHandler(this.lstFiles_DoubleClick);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// btnImport
			// 
			resources.ApplyResources(this.btnImport, "btnImport");
			this.btnImport.Name = "btnImport";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// ThemFontDialog
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lstFiles);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ThemFontDialog";
			this.Load += new System.EventHandler(this.ThemFontDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
