/*
 * Imports pattern instance files into the current knowledge base model. The combo lists only
 * patterns whose implementation supplies an import helper. Choosing one resets the file list, sets
 * the file dialog filter from the helper's extension and shows the parameters link when parameters
 * are required. Added files are kept only if InstanceImport accepts them, and each row stores its
 * OldInstanceFileInfo in Tag. The import runs on a KBThreadPool worker, and its completion is
 * marshalled back to the UI thread to re-enable controls and clear the list.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Jalnora.FrameworkDE;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Packages.Patterns.UI.Resources;
using System.Collections.Generic;
using Jalnora.Common.Helpers.GDI;
using System.IO;

namespace Jalnora.Packages.Patterns.UI.Dialogs
{
	[Guid("4DA1C85A-69A5-4f3f-AAE0-1FB4940B8B3B")]
	public class ImportToolWindow : AbstractToolWindow
	{
		/// <summary>
		/// m_Pattern, m_ImportHelper and m_Parameters are set together in cboPatterns_ValueChanged
		/// and cleared together when nothing is selected. The other handlers read them on the
		/// assumption that a pattern is chosen.
		/// </summary>
		private PatternDefinition m_Pattern;
		private IPatternImportHelper m_ImportHelper;
		private ImportParameters m_Parameters;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listFiles;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Button btnImport;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPatterns;
		private Jalnora.Common.Controls.Basic.LineControl lineTitle;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblPattern;
		private System.Windows.Forms.Label lblInstanceFiles;
		private System.Windows.Forms.PictureBox cursorImage;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.LinkLabel lblParameters;

		public ImportToolWindow()
		{
			InitializeComponent();

			imgList.ImageSize = ScreenDPI.DefaultImageSize;

			LoadPatterns();
			this.ToolName = Messages.ImportToolWindow;
		}

		private void LoadPatterns()
		{
			foreach (PatternDefinition pattern in PatternEngine.Patterns)
			{
				if (pattern.PatternImplementation.GetImportHelper() != null)
				{
					Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem(pattern, pattern.Description);
					item.Appearance.Image = GdiHelper.ToBitmap(pattern.Icon);

					cboPatterns.Items.Add(item);
				}
			}

			// A pattern is preselected whenever at least one importable pattern exists. With none,
			// the combo stays empty.
			if (cboPatterns.Items.Count > 0)
				cboPatterns.SelectedIndex = 0;
		}

		private void cboPatterns_ValueChanged(object sender, EventArgs e)
		{
			if (cboPatterns.SelectedItem != null)
			{
				this.m_Pattern = cboPatterns.SelectedItem.DataValue as PatternDefinition;
				this.m_ImportHelper = m_Pattern.PatternImplementation.GetImportHelper();
				this.btnAdd.Enabled = true;
				listFiles.Items.Clear();
				this.btnRemove.Enabled = false;
				imgList.Images.Clear();
				imgList.Images.Add(m_Pattern.Icon);

				// RequiresParameters fills m_Parameters through its out argument, and the link to
				// edit them is shown only when it returns true.
				bool hasParameters = ImportHelper.RequiresParameters(UIServices.KB.CurrentModel, m_ImportHelper, out m_Parameters);
				lblParameters.Visible = hasParameters;

				// For a description "Orders" and an extension "XML", the filter becomes "Orders
				// Instances (*.xml)|*.xml".
				openFileDialog.Filter = string.Format("{0} Instances (*.{1})|*.{1}", m_Pattern.Description, m_ImportHelper.FileExtension.ToLower());

				AfterUpdateInstances();
			}
			else
			{
				this.m_Pattern = null;
				this.m_ImportHelper = null;
				this.m_Parameters = null;
				lblParameters.Visible = false;
			}
		}

		private void lblParameters_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (Jalnora.FrameworkDE.Controls.PropertyGridExModal dialog = new Jalnora.FrameworkDE.Controls.PropertyGridExModal("Import parameters", m_Parameters))
			{
				dialog.ShowDialog(this);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				if (DialogResult.OK == openFileDialog.ShowDialog(this))
				{
					foreach (string filename in openFileDialog.FileNames)
						AddInstanceFilename(filename);

					AfterUpdateInstances();
				}
			}
			finally
			{
				openFileDialog.Dispose();
			}
		}

		private Module GetBaseModule()
		{
			// Resolves the "ImportModule" reference against the "Model" parameter. The result is
			// null when the referenced object is not a Module.
			return m_Parameters.GetPropertyValue<KBObjectReference>("ImportModule").GetKBObject(m_Parameters.GetPropertyValue<KBModel>("Model")) as Module;
		}

		private void AddInstanceFilename(string filename)
		{
			OldInstanceFileInfo instanceFile;
			// A file is skipped without notice when no knowledge base is open or when
			// InstanceImport does not recognise it as an instance file of the selected pattern.
			if (UIServices.KB.CurrentKB != null && InstanceImport.IsInstanceFile(UIServices.KB.CurrentModel, m_Pattern, filename, GetBaseModule(), out instanceFile))
			{
				ListViewItem item = new ListViewItem(Path.GetFileName(filename), 0);

				// The details column names the parent object, or says there is none. When the file
				// maps to an existing instance, an overwrite notice is appended.
				string details = string.Empty;
				if (instanceFile.ParentObject != null)
					details += Messages.FormatImportDetailsParentObject(instanceFile.ParentObject.GetFullName());
				else
					details += Messages.ImportDetailsNoParentObject;
				if (instanceFile.CurrentInstance != null)
					details += " " + Messages.FormatImportDetailsOverwriteInstance(instanceFile.CurrentInstance.Name);

				item.SubItems.Add(details);
				item.ToolTipText = filename;
				item.Tag = instanceFile;

				listFiles.Items.Add(item);
			}

		}

		private void listFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			btnRemove.Enabled = listFiles.SelectedIndices.Count != 0;
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listFiles.SelectedItems)
				listFiles.Items.Remove(item);

			AfterUpdateInstances();
		}

		private void AfterUpdateInstances()
		{
			bool hasInstances = listFiles.Items.Count != 0;
			// In WinForms a column width of -1 sizes to the longest item and -2 sizes to the
			// header text, so an empty list still shows readable headers.
			listFiles.Columns[0].Width = (hasInstances) ? -1 : -2;
			listFiles.Columns[1].Width = (hasInstances) ? -1 : -2;

			btnImport.Enabled = hasInstances;
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			if (UIServices.KB.CurrentKB != null && listFiles.Items.Count > 0)
			{
				List<string> filenames = new List<string>();
				foreach (ListViewItem item in listFiles.Items)
					filenames.Add(((OldInstanceFileInfo)item.Tag).Filename);

				// Import and the parameters link stay disabled, and the busy image stays visible,
				// until AfterEndImport runs.
				btnImport.Enabled = false;
				cursorImage.Visible = true;
				lblParameters.Enabled = false;

				CommonServices.Output.Show();
				KBThreadPool threadPool = new KBThreadPool();
				threadPool.QueueWorkItem(ImportCallback, filenames, EndImportCallback);
				threadPool.Start();
			}
		}

		private object ImportCallback(object state)
		{
			List<string> filenames = (List<string>)state;
			// Runs on the worker thread and reads m_Pattern and m_Parameters at that moment, not
			// as they were when the import was queued.
			InstanceImport.ImportFiles(UIServices.KB.CurrentModel, m_Pattern, filenames, m_Parameters);
			return null;
		}

		private void EndImportCallback(IWorkItemResult result)
		{
			// The pool callback may arrive on a worker thread, so control updates go through the
			// environment's Invoke when it is required.
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.Invoke(new MethodInvoker(AfterEndImport));
			else
				AfterEndImport();
		}

		private void AfterEndImport()
		{
			cursorImage.Visible = false;
			btnImport.Enabled = true;
			lblParameters.Enabled = true;

			listFiles.Items.Clear();
		}

		/// <summary>
		/// Clears the list and resets the column widths before closing the tool window.
		/// </summary>
		public override void Reset()
		{
			listFiles.Items.Clear();
			AfterUpdateInstances();

			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportToolWindow));
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ColumnHeader columnHeader1;
			System.Windows.Forms.ColumnHeader columnHeader2;
			this.listFiles = new System.Windows.Forms.ListView();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.btnImport = new System.Windows.Forms.Button();
			this.cboPatterns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lineTitle = new Jalnora.Common.Controls.Basic.LineControl();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblPattern = new System.Windows.Forms.Label();
			this.lblInstanceFiles = new System.Windows.Forms.Label();
			this.cursorImage = new System.Windows.Forms.PictureBox();
			this.lblParameters = new System.Windows.Forms.LinkLabel();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.cboPatterns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cursorImage)).BeginInit();
			this.SuspendLayout();
			// 
			// columnHeader1
			// 
			resources.ApplyResources(columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(columnHeader2, "columnHeader2");
			// 
			// listFiles
			// 
			this.listFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2});
			resources.ApplyResources(this.listFiles, "listFiles");
			this.listFiles.FullRowSelect = true;
			this.listFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listFiles.Name = "listFiles";
			this.listFiles.SmallImageList = this.imgList;
			this.listFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listFiles.UseCompatibleStateImageBehavior = false;
			this.listFiles.View = System.Windows.Forms.View.Details;
			this.listFiles.SelectedIndexChanged += new System.EventHandler(this.listFiles_SelectedIndexChanged);
			// 
			// imgList
			// 
			this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.imgList, "imgList");
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// btnAdd
			// 
			resources.ApplyResources(this.btnAdd, "btnAdd");
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// openFileDialog
			// 
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			this.openFileDialog.Multiselect = true;
			// 
			// btnImport
			// 
			resources.ApplyResources(this.btnImport, "btnImport");
			this.btnImport.Name = "btnImport";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// cboPatterns
			// 
			this.cboPatterns.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			resources.ApplyResources(this.cboPatterns, "cboPatterns");
			this.cboPatterns.Name = "cboPatterns";
			this.cboPatterns.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cboPatterns.SyncWithCurrencyManager = false;
			this.cboPatterns.ValueChanged += new System.EventHandler(this.cboPatterns_ValueChanged);
			// 
			// lineTitle
			// 
			resources.ApplyResources(this.lineTitle, "lineTitle");
			this.lineTitle.Angle = 90;
			this.lineTitle.BottomLineColor = System.Drawing.SystemColors.ActiveCaption;
			this.lineTitle.Name = "lineTitle";
			this.lineTitle.TopLineColor = System.Drawing.SystemColors.ActiveCaption;
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Name = "lblTitle";
			// 
			// lblPattern
			// 
			resources.ApplyResources(this.lblPattern, "lblPattern");
			this.lblPattern.Name = "lblPattern";
			// 
			// lblInstanceFiles
			// 
			resources.ApplyResources(this.lblInstanceFiles, "lblInstanceFiles");
			this.lblInstanceFiles.Name = "lblInstanceFiles";
			// 
			// cursorImage
			// 
			resources.ApplyResources(this.cursorImage, "cursorImage");
			this.cursorImage.Name = "cursorImage";
			this.cursorImage.TabStop = false;
			// 
			// lblParameters
			// 
			resources.ApplyResources(this.lblParameters, "lblParameters");
			this.lblParameters.Name = "lblParameters";
			this.lblParameters.TabStop = true;
			this.lblParameters.UseCompatibleTextRendering = true;
			this.lblParameters.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblParameters_LinkClicked);
			// 
			// ImportToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.lblParameters);
			this.Controls.Add(this.lineTitle);
			this.Controls.Add(this.cursorImage);
			this.Controls.Add(this.lblInstanceFiles);
			this.Controls.Add(this.lblPattern);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.cboPatterns);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.listFiles);
			this.Name = "ImportToolWindow";
			this.Load += new System.EventHandler(this.ImportToolWindow_Load);
			((System.ComponentModel.ISupportInitialize)(this.cboPatterns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cursorImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private void ImportToolWindow_Load(object sender, EventArgs e)
		{
			this.Icon = Jalnora.FrameworkDE.Resources.Images.Pattern;
		}
	}
}
