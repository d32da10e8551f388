/*
 * Runs a modal dialog that collects the name, parent folder, environment template, language,
 * target and database connection for a new knowledge base. On Load it reads *.kbtemplate files
 * from TemplatesPath and from a Templates folder under the user app-data path. It fills the combo
 * boxes and recomputes the name, full path and default database name whenever the name or location
 * text changes. When OK is pressed it checks the parent folder, creates the KB folder and checks
 * the database connection, in that order, and writes the results into Options and the selected
 * template. Callers that use Do can pass preset Options and a list of named actions, which the
 * BoundManager applies to the registered controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Tracing;
using Jalnora.Core.UI.Configuration;
using Jalnora.Core.UI.Resources.Strings;
using Jalnora.Core.UI.Templates;
using Jalnora.Core.UI.Properties;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Framework;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Globalization;
using System.ComponentModel;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.Dialogs
{
	internal class CreateKBDialog : Form, IAutomationDialog
	{
		#region Fields

		/// <summary>
		/// Maps field and action names to controls so that Options can be pushed into the form and
		/// scripted actions can be run against it.
		/// </summary>
		private readonly BoundManager m_BoundManager;
		/// <summary>
		/// Templates keyed by their Name, which is also the exact text shown in cboxTemplates and
		/// the image key in imglResources.
		/// </summary>
		private readonly Dictionary<string, KbTemplate> m_templates;
		/// <summary>
		/// Language definitions keyed by Name, matching the items added to cboxLanguages.
		/// </summary>
		private readonly Dictionary<string, ObjectTemplate> m_objTemplates;

		#endregion
		#region Constructors

		public CreateKBDialog()
		{
			// Mirrors the whole form when the UI culture reads right to left;
			// cboxTemplates_DrawItem checks the same culture flag to place its icons.
			if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
			{
				this.RightToLeft = RightToLeft.Yes;
				this.RightToLeftLayout = true;
			}
			m_BoundManager = new BoundManager();
			m_templates = new Dictionary<string, KbTemplate>();
			m_objTemplates = new Dictionary<string, ObjectTemplate>();
			InitializeComponent();
			// Scales the KB picture to a 130 by 146 request passed through ScreenDPI.GetSize.
			pictureKB.Image = (Image)GdiHelper.ResizeImage(Properties.Resources.ActionKBCreate, ScreenDPI.GetSize(KB_IMAGE_SIZE, KB_IMAGE_SIZE + 16));
			pictureKB.InitialImage = (Image)GdiHelper.ResizeImage(Properties.Resources.ActionKBCreate, ScreenDPI.GetSize(KB_IMAGE_SIZE, KB_IMAGE_SIZE + 16));
			connectionEditor.DataChanged += connectionEditor_DataChanged;
			connectionEditor.Initialize();
			cboxTemplates.DrawItem += cboxTemplates_DrawItem;
			cboxTemplates.DrawMode = DrawMode.OwnerDrawFixed;
			ShowInTaskbar = false;
			Owner = UIServices.Environment.MainWindow as Form;
			txtName.Text = Jalnora.Core.UI.Resources.Messages.MMKBDefaultName;
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			nameError.ContainerControl = this;
			nameError.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
			// advancedVisible starts false, so this hides the connection editor and information
			// panel until btnAdvanced is pressed.
			OnAdvancedChanged();
			InitializeBinding();
			Activated += CreateKBDialog_Activated;
			imglResources.ImageSize = ScreenDPI.DefaultImageSize;
		}

		void CreateKBDialog_Activated(object sender, EventArgs e)
		{
			DoActions();
		}

		void InitializeBinding()
		{
			// "Name" and "KBName" both bind to txtName, so either key in Options or in a script
			// reaches the same box.
			m_BoundManager.RegisterTypeEditor("ConnectionInfo", connectionEditor);
			m_BoundManager.RegisterTypeEditor("Name", txtName);
			m_BoundManager.RegisterTypeEditor("Template", cboxTemplates);
			m_BoundManager.RegisterTypeEditor("Language", cboxLanguages);
			m_BoundManager.RegisterTypeEditor("KBName", txtName);
			m_BoundManager.RegisterTypeEditor("KBPath", txtLocation);
			m_BoundManager.RegisterTypeEditor("Target", cboxTargets);
			m_BoundManager.AddAction(new ButtonClickAction("Create", btnOk));
			m_BoundManager.AddAction(new ButtonClickAction("Cancel", btnCancel));
		}

		void connectionEditor_DataChanged(object sender, EventArgs e)
		{
			lblServerValue.Text = connectionEditor.ServerName;
			lblDatabaseValue.Text = connectionEditor.DBName;
		}

		void cboxTemplates_DrawItem(object sender, DrawItemEventArgs e)
		{
			// An index of -1 means there is no item to paint, for example an empty list.
			if (e.Index == -1)
				return;

			e.DrawBackground();
			string itemText = cboxTemplates.Items[e.Index].ToString();
			// The item text is the template name, which AddTemplate used as the image key when an
			// .ico file sat next to the template.
			int imageIndex = imglResources.Images.IndexOfKey(itemText);
			if (imageIndex == -1)
				return;

			bool rightToLeft = CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft;
			if (rightToLeft)
				imglResources.Draw(e.Graphics, e.Bounds.Right - imglResources.ImageSize.Width, e.Bounds.Top, imageIndex);
			else
				imglResources.Draw(e.Graphics, e.Bounds.Left, e.Bounds.Top, imageIndex);

			// Item height follows the image height so each row fits its icon.
			cboxTemplates.ItemHeight = imglResources.ImageSize.Height;
			using (SolidBrush brush = new SolidBrush(e.ForeColor))
			{
				if (rightToLeft)
				{
					StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
					// The text is drawn right-to-left from the icon's left edge, which keeps it
					// beside the icon and leaves the icon uncovered.
					PointF point = new PointF(e.Bounds.Right - imglResources.ImageSize.Width, e.Bounds.Top + 2);
					e.Graphics.DrawString(itemText, e.Font, brush, point, format);
				}
				else
					e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds.Left + imglResources.ImageSize.Width, e.Bounds.Top + 2);
			}
		}

		#endregion
		#region Properties

		public CreateKBOptions Options { get; private set; }

		/// <summary>
		/// Directory path where the template files are stored.
		/// </summary>
		public string TemplatesPath { get; set; }

		/// <summary>
		/// Reads the dictionary entry for the selected combo text and writes the chosen language
		/// name and target into that shared object, so every read returns the same instance with
		/// these fields freshly set. It needs a selected template and a selected language.
		/// </summary>
		public KbTemplate SelectedTemplate
		{
			get
			{
				KbTemplate template = m_templates[cboxTemplates.SelectedItem.ToString()];
				template.Language = this.SelectedLanguage.Name;
				template.Target = this.SelectedTarget;
				template.TargetSpecified = true;
				return template;
			}
		}

		public ObjectTemplate SelectedLanguage
		{
			get
			{
				// Assumes an item is selected; cboxLanguages only holds names that LoadLanguages
				// also added to m_objTemplates.
				ObjectTemplate language = m_objTemplates[cboxLanguages.SelectedItem.ToString()];
				return language;
			}
		}

		public KbTemplateTarget SelectedTarget
		{
			get
			{
				return TargetFromString(cboxTargets.SelectedItem.ToString());
			}
		}

		#endregion
		#region Methods

		private const int KB_IMAGE_SIZE = 130;

		/// <summary>
		/// Obtiene el nombre de la KB.
		/// </summary>
		/// <returns></returns>
		public string GetName()
		{
			return txtName.Text.Trim();
		}

		/// <summary>
		/// Obtiene la ubicación de la KB.
		/// </summary>
		/// <returns></returns>
		public string GetLocation()
		{
			// Holds either the full KB path computed by UpdateNameLocation or the already-exists
			// message that replaces it.
			return lblKBLocationValue.Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateKBDialog));
			this.dlgBrowse = new System.Windows.Forms.FolderBrowserDialog();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblLocation = new System.Windows.Forms.Label();
			this.btnLocation = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.imglResources = new System.Windows.Forms.ImageList(this.components);
			this.lblKBDirectory = new System.Windows.Forms.Label();
			this.lblKBLocationValue = new System.Windows.Forms.Label();
			this.lblInformation = new System.Windows.Forms.Label();
			this.cboxTemplates = new System.Windows.Forms.ComboBox();
			this.lblTemplate = new System.Windows.Forms.Label();
			this.pictureKB = new System.Windows.Forms.PictureBox();
			this.btnAdvanced = new System.Windows.Forms.Button();
			this.lblServerValue = new System.Windows.Forms.Label();
			this.lblServer = new System.Windows.Forms.Label();
			this.lblDatabase = new System.Windows.Forms.Label();
			this.lblDatabaseValue = new System.Windows.Forms.Label();
			this.lblKBLocation = new System.Windows.Forms.Label();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.cboxLanguages = new System.Windows.Forms.ComboBox();
			this.lblTarget = new System.Windows.Forms.Label();
			this.cboxTargets = new System.Windows.Forms.ComboBox();
			this.pnlInformation = new System.Windows.Forms.Panel();
			this.nameError = new System.Windows.Forms.ErrorProvider(this.components);
			this.pnlActions = new System.Windows.Forms.Panel();
			this.tblAll = new System.Windows.Forms.TableLayoutPanel();
			this.connectionEditor = new Jalnora.Core.UI.Controls.KnowledgeBaseStorageEditor();
			this.tblBasic = new System.Windows.Forms.TableLayoutPanel();
			this.tblBasicInfo = new System.Windows.Forms.TableLayoutPanel();
			this.tblAdvanced = new System.Windows.Forms.TableLayoutPanel();
			this.tblEnvironment = new System.Windows.Forms.TableLayoutPanel();
			this.tblBaseInfo2 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.pictureKB)).BeginInit();
			this.pnlInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nameError)).BeginInit();
			this.pnlActions.SuspendLayout();
			this.tblAll.SuspendLayout();
			this.tblBasic.SuspendLayout();
			this.tblBasicInfo.SuspendLayout();
			this.tblAdvanced.SuspendLayout();
			this.tblEnvironment.SuspendLayout();
			this.tblBaseInfo2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
			// 
			// txtLocation
			// 
			resources.ApplyResources(this.txtLocation, "txtLocation");
			this.txtLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
			this.txtLocation.Leave += new System.EventHandler(this.txtLocation_Leave);
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// lblLocation
			// 
			resources.ApplyResources(this.lblLocation, "lblLocation");
			this.lblLocation.Name = "lblLocation";
			// 
			// btnLocation
			// 
			resources.ApplyResources(this.btnLocation, "btnLocation");
			this.btnLocation.Name = "btnLocation";
			this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// imglResources
			// 
			this.imglResources.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.imglResources, "imglResources");
			this.imglResources.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lblKBDirectory
			// 
			resources.ApplyResources(this.lblKBDirectory, "lblKBDirectory");
			this.lblKBDirectory.Name = "lblKBDirectory";
			// 
			// lblKBLocationValue
			// 
			resources.ApplyResources(this.lblKBLocationValue, "lblKBLocationValue");
			this.lblKBLocationValue.AutoEllipsis = true;
			this.lblKBLocationValue.Name = "lblKBLocationValue";
			// 
			// lblInformation
			// 
			resources.ApplyResources(this.lblInformation, "lblInformation");
			this.lblInformation.Name = "lblInformation";
			// 
			// cboxTemplates
			// 
			resources.ApplyResources(this.cboxTemplates, "cboxTemplates");
			this.cboxTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxTemplates.FormattingEnabled = true;
			this.cboxTemplates.Name = "cboxTemplates";
			// 
			// lblTemplate
			// 
			resources.ApplyResources(this.lblTemplate, "lblTemplate");
			this.lblTemplate.Name = "lblTemplate";
			// 
			// pictureKB
			// 
			resources.ApplyResources(this.pictureKB, "pictureKB");
			this.pictureKB.ErrorImage = global::Jalnora.Core.UI.Properties.Resources.ErrorUnknownItem;
			this.pictureKB.Name = "pictureKB";
			this.pictureKB.TabStop = false;
			// 
			// btnAdvanced
			// 
			resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.UseVisualStyleBackColor = true;
			this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
			// 
			// lblServerValue
			// 
			resources.ApplyResources(this.lblServerValue, "lblServerValue");
			this.lblServerValue.AutoEllipsis = true;
			this.lblServerValue.Name = "lblServerValue";
			// 
			// lblServer
			// 
			resources.ApplyResources(this.lblServer, "lblServer");
			this.lblServer.Name = "lblServer";
			// 
			// lblDatabase
			// 
			resources.ApplyResources(this.lblDatabase, "lblDatabase");
			this.lblDatabase.Name = "lblDatabase";
			// 
			// lblDatabaseValue
			// 
			resources.ApplyResources(this.lblDatabaseValue, "lblDatabaseValue");
			this.lblDatabaseValue.AutoEllipsis = true;
			this.lblDatabaseValue.Name = "lblDatabaseValue";
			// 
			// lblKBLocation
			// 
			resources.ApplyResources(this.lblKBLocation, "lblKBLocation");
			this.lblKBLocation.Name = "lblKBLocation";
			// 
			// lblLanguage
			// 
			resources.ApplyResources(this.lblLanguage, "lblLanguage");
			this.lblLanguage.Name = "lblLanguage";
			// 
			// cboxLanguages
			// 
			resources.ApplyResources(this.cboxLanguages, "cboxLanguages");
			this.cboxLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxLanguages.FormattingEnabled = true;
			this.cboxLanguages.Name = "cboxLanguages";
			this.cboxLanguages.Sorted = true;
			// 
			// lblTarget
			// 
			resources.ApplyResources(this.lblTarget, "lblTarget");
			this.lblTarget.Name = "lblTarget";
			// 
			// cboxTargets
			// 
			resources.ApplyResources(this.cboxTargets, "cboxTargets");
			this.cboxTargets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxTargets.FormattingEnabled = true;
			this.cboxTargets.Name = "cboxTargets";
			// 
			// pnlInformation
			// 
			this.pnlInformation.Controls.Add(this.lblKBDirectory);
			this.pnlInformation.Controls.Add(this.lblKBLocationValue);
			this.pnlInformation.Controls.Add(this.lblServerValue);
			this.pnlInformation.Controls.Add(this.lblServer);
			this.pnlInformation.Controls.Add(this.lblDatabase);
			this.pnlInformation.Controls.Add(this.lblKBLocation);
			this.pnlInformation.Controls.Add(this.lblDatabaseValue);
			resources.ApplyResources(this.pnlInformation, "pnlInformation");
			this.pnlInformation.Name = "pnlInformation";
			// 
			// nameError
			// 
			this.nameError.ContainerControl = this;
			// 
			// pnlActions
			// 
			this.pnlActions.Controls.Add(this.btnCancel);
			this.pnlActions.Controls.Add(this.btnOk);
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.Name = "pnlActions";
			// 
			// tblAll
			// 
			resources.ApplyResources(this.tblAll, "tblAll");
			this.tblAll.Controls.Add(this.pnlActions, 0, 4);
			this.tblAll.Controls.Add(this.connectionEditor, 0, 2);
			this.tblAll.Controls.Add(this.lblInformation, 0, 0);
			this.tblAll.Controls.Add(this.tblBasic, 0, 1);
			this.tblAll.Controls.Add(this.pnlInformation, 0, 3);
			this.tblAll.Name = "tblAll";
			// 
			// connectionEditor
			// 
			resources.ApplyResources(this.connectionEditor, "connectionEditor");
			this.connectionEditor.Collation = null;
			this.connectionEditor.DBInServerEnabled = true;
			this.connectionEditor.DBName = null;
			this.connectionEditor.Directory = "";
			this.connectionEditor.DisableCollation = false;
			this.connectionEditor.ForAttach = false;
			this.connectionEditor.IntegratedSecurity = true;
			this.connectionEditor.Name = "connectionEditor";
			this.connectionEditor.Password = null;
			this.connectionEditor.ServerName = null;
			this.connectionEditor.UserId = null;
			// 
			// tblBasic
			// 
			resources.ApplyResources(this.tblBasic, "tblBasic");
			this.tblBasic.Controls.Add(this.tblBasicInfo, 1, 0);
			this.tblBasic.Controls.Add(this.pictureKB, 0, 0);
			this.tblBasic.Name = "tblBasic";
			// 
			// tblBasicInfo
			// 
			resources.ApplyResources(this.tblBasicInfo, "tblBasicInfo");
			this.tblBasicInfo.Controls.Add(this.tblAdvanced, 0, 2);
			this.tblBasicInfo.Controls.Add(this.tblEnvironment, 0, 1);
			this.tblBasicInfo.Controls.Add(this.tblBaseInfo2, 0, 0);
			this.tblBasicInfo.Name = "tblBasicInfo";
			// 
			// tblAdvanced
			// 
			resources.ApplyResources(this.tblAdvanced, "tblAdvanced");
			this.tblAdvanced.Controls.Add(this.btnAdvanced, 2, 1);
			this.tblAdvanced.Controls.Add(this.cboxLanguages, 0, 1);
			this.tblAdvanced.Controls.Add(this.lblLanguage, 0, 0);
			this.tblAdvanced.Name = "tblAdvanced";
			// 
			// tblEnvironment
			// 
			resources.ApplyResources(this.tblEnvironment, "tblEnvironment");
			this.tblEnvironment.Controls.Add(this.lblTemplate, 0, 0);
			this.tblEnvironment.Controls.Add(this.cboxTemplates, 0, 1);
			this.tblEnvironment.Controls.Add(this.cboxTargets, 2, 1);
			this.tblEnvironment.Controls.Add(this.lblTarget, 2, 0);
			this.tblEnvironment.Name = "tblEnvironment";
			// 
			// tblBaseInfo2
			// 
			resources.ApplyResources(this.tblBaseInfo2, "tblBaseInfo2");
			this.tblBaseInfo2.Controls.Add(this.btnLocation, 2, 3);
			this.tblBaseInfo2.Controls.Add(this.txtLocation, 0, 3);
			this.tblBaseInfo2.Controls.Add(this.lblLocation, 0, 2);
			this.tblBaseInfo2.Controls.Add(this.txtName, 0, 1);
			this.tblBaseInfo2.Controls.Add(this.lblName, 0, 0);
			this.tblBaseInfo2.Name = "tblBaseInfo2";
			// 
			// CreateKBDialog
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblAll);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateKBDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CreateKBDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureKB)).EndInit();
			this.pnlInformation.ResumeLayout(false);
			this.pnlInformation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nameError)).EndInit();
			this.pnlActions.ResumeLayout(false);
			this.tblAll.ResumeLayout(false);
			this.tblAll.PerformLayout();
			this.tblBasic.ResumeLayout(false);
			this.tblBasic.PerformLayout();
			this.tblBasicInfo.ResumeLayout(false);
			this.tblBasicInfo.PerformLayout();
			this.tblAdvanced.ResumeLayout(false);
			this.tblAdvanced.PerformLayout();
			this.tblEnvironment.ResumeLayout(false);
			this.tblEnvironment.PerformLayout();
			this.tblBaseInfo2.ResumeLayout(false);
			this.tblBaseInfo2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.FolderBrowserDialog dlgBrowse;
		private System.Windows.Forms.Label lblServerValue;
		private System.Windows.Forms.Label lblServer;
		private System.Windows.Forms.Label lblDatabase;
		private System.Windows.Forms.Label lblDatabaseValue;
		private System.Windows.Forms.Label lblKBLocation;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.Label lblKBDirectory;
		private System.Windows.Forms.Label lblKBLocationValue;
		private System.Windows.Forms.Label lblInformation;
		private System.Windows.Forms.Label lblTemplate;
		private IContainer components;
		private TextBox txtName;
		private TextBox txtLocation;
		private ComboBox cboxTemplates;
		private Jalnora.Core.UI.Controls.KnowledgeBaseStorageEditor connectionEditor;
		private ComboBox cboxLanguages;
		private ImageList imglResources;
		private PictureBox pictureKB;
		private Button btnLocation;
		private Button btnOk;
		private Button btnCancel;
		private Button btnAdvanced;
		private Label lblTarget;
		private ComboBox cboxTargets;
		private Panel pnlInformation;
		private TableLayoutPanel tblAll;
		private TableLayoutPanel tblBasic;
		private Panel pnlActions;
		private TableLayoutPanel tblBasicInfo;
		private TableLayoutPanel tblEnvironment;
		private TableLayoutPanel tblAdvanced;
		private TableLayoutPanel tblBaseInfo2;
		private ErrorProvider nameError;
		#endregion
		#region privates

		private void btnLocation_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the browser at whatever the user has typed, so a valid typed folder
				// becomes the starting point.
				dlgBrowse.SelectedPath = txtLocation.Text;
				if (dlgBrowse.ShowDialog(this) == DialogResult.OK)
				{
					txtLocation.Text = dlgBrowse.SelectedPath;
					// Assigning Text has already fired TextChanged; this call recomputes with the
					// browsed path as well.
					UpdateNameLocation(true);
				}
			}
			finally
			{
				dlgBrowse.Dispose();
			}
		}

		private void txtLocation_TextChanged(object sender, EventArgs e)
		{
			// A new location can clash with an existing folder, so the name is recomputed with a
			// numeric suffix when needed.
			UpdateNameLocation(true);
		}

		private void txtName_TextChanged(object sender, EventArgs e)
		{
			// Name edits pass false so the user's typing is never replaced by a suffixed name.
			UpdateNameLocation(false);
		}

		private void UpdateNameLocation(bool calculateName)
		{
			// OK stays disabled unless every check below passes.
			btnOk.Enabled = false;
			lblServerValue.Text = string.Empty;

			// Name errors take priority; the location is only checked once the name is valid, and
			// the location error icon is placed on btnLocation.
			if (!PathHelper.IsValidFileName(GetName()))
				nameError.SetError(txtName, Messages.MMInvalidCharacters);
			else if (!PathHelper.IsValidPath(txtLocation.Text))
				nameError.SetError(btnLocation, Messages.MMInvalidLocation);
			else
			{
				nameError.Clear();
				btnOk.Enabled = true;
				if (calculateName)
				{
					string tmpName = GetName();
					// Suffixes start at 1 and are appended to the typed name, not to the previous
					// try. For example, with folders KB and KB1 already present, the candidates
					// are KB, KB1 and KB2, and KB2 is used.
					int cont = 1;
					while (Directory.Exists(Path.Combine(txtLocation.Text.Trim(), tmpName)))
					{
						tmpName = GetName() + cont.ToString(CultureInfo.CurrentCulture);
						cont++;
					}
					// If the text really changes, this fires txtName_TextChanged, which re-enters
					// this method with false and recomputes the path for the new name.
					txtName.Text = tmpName;
				}

				lblKBLocationValue.Text = PathHelper.SafeGetFullPath(Path.Combine(txtLocation.Text.Trim(), GetName()));
				if (Directory.Exists(lblKBLocationValue.Text))
				{
					// A folder that already has a .gxw file counts as an existing knowledge base,
					// so OK is disabled and the path label shows a message instead.
					String[] files = Directory.GetFiles(lblKBLocationValue.Text, "*.gxw");
					if (files.Length > 0)
					{
						btnOk.Enabled = false;
						lblKBLocationValue.Text = Messages.KnowledgeBaseAlreadyExists;
					}
				}
			}
			// The default database name follows the current name even when the checks above
			// failed.
			connectionEditor.DBName = UdmConnectionManager.Connection.GetDefaultDbName(GetName());
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			connectionEditor.Directory = GetLocation();
			
			// btnOk has DialogResult OK; setting None keeps the dialog open. The advanced panel is
			// opened so the user can enter the missing server or database.
			if (String.IsNullOrEmpty(connectionEditor.DBName) || String.IsNullOrEmpty(connectionEditor.ServerName))
			{
				StandardMessageBox.Error(Strings.selectDB);
				Advanced = true;
				DialogResult = DialogResult.None;
				return;
			}

			// The checks short-circuit in order, so the KB folder is created before the database
			// is checked and stays on disk if the database check fails.
			if (BaseDirectoryExists() && CreateFolder() && DatabaseNotExists())
			{
				try
				{
					// Both assignments work on the same dictionary object, because
					// SelectedTemplate returns the stored instance.
					SelectedTemplate.Name = GetName();
					SelectedTemplate.Path = GetLocation();
					// Saves the parent folder to KnowledgeBaseSettings as the starting location
					// for the next time the dialog opens.
					DefaultDirectory = txtLocation.Text.Trim();
					DialogResult = DialogResult.OK;
					Close();
				}
				catch (Exception ex)
				{
					ExceptionManager.HandleException(ex);
				}
			}
			else
				DialogResult = DialogResult.None;
		}

		private bool DatabaseNotExists()
		{
			// Returns true when the connection works and either the database is absent on a server
			// of a valid version, or the database exists and the user agrees to reuse it. The
			// server version is only checked when the database does not exist.
			CheckConnectionResult res = this.connectionEditor.CheckConnection(false);
			
			if (res.ConnectionOk)
			{
				bool useExistent = false;
				if (res.DbExists)
				{
					// The prompt defaults to No (Button2), so pressing Enter declines reuse and
					// the create is cancelled.
					useExistent = (StandardMessageBox.Show(Messages.FormatUseExistingDataBase(connectionEditor.DBName, connectionEditor.ServerName),
						StandardMessageBox.DefaultCaptionWarning,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button2,
						MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.Yes);

					if (!useExistent)
						return false;
				}
				else if (!res.IsValidSQLVersion)
				{
					StandardMessageBox.Error(Messages.FormatServerIsNotValid(connectionEditor.ServerName, connectionEditor.MinimumSupportedVersion()));
					return false;
				}

				// Options is set by InitializeDefaults during Load, so it is present by the time
				// OK is pressed.
				this.Options.ConnectionInfo = (res.ConnectionInfo as KBConnectionInfo);
				this.Options.ConnectionInfo.UseExistentDB = useExistent;

				return true;
			}
			else
			{
				// Each known error code picks a message that depends on integrated security or SQL
				// login; codes with no case show nothing and the method still returns false.
				switch (res.Exception.Error)
				{
					case ConnectionException.ErrorCode.AuthenticationFailed:
					{
						if (this.connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Messages.FormatUnableConnectWithTrusted(connectionEditor.ConnectionInfo.ServerInstance));
						else
							StandardMessageBox.Error(Messages.UnableConnectWithUser);
					}
					break;
					case ConnectionException.ErrorCode.NoPermisionsOnDB:
					{
						if (this.connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Messages.FormatNoPermissionsInDb(connectionEditor.ConnectionInfo.ServerInstance, connectionEditor.DBName));
						else
							StandardMessageBox.Error(Messages.FormatNoPermissionsInDbWithUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance, connectionEditor.ConnectionInfo.DBName));
					}
					break;
					case ConnectionException.ErrorCode.ServerUnavailable:
					{
						StandardMessageBox.Error(Messages.FormatUnableConnectToServer(connectionEditor.ConnectionInfo.ServerInstance));
					}
					break;
					case ConnectionException.ErrorCode.NoCreateDatabasePermisions:
					{
						if (this.connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Messages.FormatNoPermisionForCreateDBIntegrated(connectionEditor.ConnectionInfo.ServerInstance));
						else
							StandardMessageBox.Error(Messages.FormatNoPermissionForCreateDBForUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance));
					}
					break;
					case ConnectionException.ErrorCode.FileSystemPermisionsDenied:
					{
						StandardMessageBox.Error(Messages.FormatFileSystemError(connectionEditor.ConnectionInfo.Directory));
					}
					break;
					case ConnectionException.ErrorCode.Unknown:
					{
						StandardMessageBox.Error(res.Message, res.Exception);
					}
					break;
				}
			}
			return false;
		}

		private bool CreateFolder()
		{
			try
			{
				// CreateDirectory also succeeds when the folder already exists.
				Directory.CreateDirectory(Path.Combine(txtLocation.Text.Trim(), GetName()));
				return true;
			}
			catch
			{
				StandardMessageBox.Error(Messages.FormatAccessDeniedCreatingFolder(Path.Combine(txtLocation.Text.Trim(), GetName())));
				return false;
			}
		}

		private bool BaseDirectoryExists()
		{
			if (Directory.Exists(txtLocation.Text.Trim()))
				return true;

			// A missing parent folder is created only after the user confirms; a refusal or a
			// failure to create returns false.
			if (StandardMessageBox.Confirm(Messages.FormatDirectoryDoesNotExist(txtLocation.Text.Trim())))
			{
				try
				{
					Directory.CreateDirectory(txtLocation.Text.Trim());
					return true;
				}
				catch(Exception ex)
				{
					ExceptionManager.HandleException(ex);
				}
			}

			return false;
		}

		private void SetDefaultTemplate()
		{
			// Walks the items until one equals the saved setting, ignoring case. When none
			// matches, i ends at the last index, and at -1 when the list is empty, which clears
			// the selection.
			int i = -1;
			string defaultTemplate = ConfigurationHelper.GetUserSetting("DefaultEnvironmentForCreate", String.Empty);
			foreach (string template in cboxTemplates.Items)
			{
				i++;
				if (String.Equals(template, defaultTemplate, StringComparison.OrdinalIgnoreCase))
				{
					break;
				}
			}
			cboxTemplates.SelectedIndex = i;
		}

		private void CreateKBDialog_Load(object sender, EventArgs e)
		{
			if (Directory.Exists(TemplatesPath))
			{
				try
				{
					// Built-in templates load before user templates, so on a name clash
					// AddTemplate keeps the built-in one.
					string[] files = Directory.GetFiles(TemplatesPath, "*.kbtemplate");
					foreach (string templateFile in files)
						AddTemplate(templateFile, "Default");

					//Also try load templates from local UserAppData
					string templatesDir = Path.Combine(PathHelper.UserAppDataPath, "Templates");
					if (Directory.Exists(templatesDir))
					{
						files = Directory.GetFiles(templatesDir, "*.kbtemplate");
						foreach (string templateFile in files)
							AddTemplate(templateFile, "User");
					}

					SetDefaultTemplate();
				}
				catch (Exception ex)
				{
					// Template loading errors are only logged, and the dialog keeps loading with
					// whatever templates were added.
					ExceptionManager.LogException(ex);
				}
			}

			LoadLanguages();
			// The handler is attached only after all templates are added, so the repeated
			// SelectedIndex changes in AddTemplate do not reload targets. It is then invoked once
			// by hand for the current selection.
			cboxTemplates.SelectedIndexChanged += cboxTemplates_SelectedIndexChanged;
			cboxTemplates_SelectedIndexChanged(this, EventArgs.Empty);
			// With one template or none there is nothing to choose, so the combo is disabled.
			cboxTemplates.Enabled = cboxTemplates.Items.Count > 1;
			txtLocation.Text = DefaultDirectory;
			txtName.Text = Jalnora.Core.UI.Resources.Messages.MMKBDefaultName;
			UpdateNameLocation(true);
			txtName.SelectAll();
			// Runs last, so preset Options passed through Do override the defaults set above.
			InitializeDefaults();
			this.Focus();
		}

		void cboxTemplates_SelectedIndexChanged(object sender, EventArgs e)
		{
			KbTemplate template = m_templates[cboxTemplates.SelectedItem.ToString()];
			LoadTargets(template);
		}

		//List of actions to do after show dialog
		private List<string> m_ExecutableActions;
		void DoActions()
		{
			if (m_ExecutableActions != null)
			{
				// Lets pending window messages run and waits 100 ms before the scripted actions
				// drive the controls.
				Application.DoEvents();
				Thread.Sleep(100);
				m_BoundManager.Run(m_ExecutableActions);
			}
		}

		private void InitializeDefaults()
		{
			if (Options != null)
			{
				m_BoundManager.InitializeData(Options);
				return;
			}

			// With no preset Options a fresh object is created, which DatabaseNotExists later
			// fills with connection info.
			Options = new CreateKBOptions();
		}

		private string DefaultDirectory
		{
			get { return KnowledgeBaseSettings.Settings.DefaultDirectory; }
			set { KnowledgeBaseSettings.Settings.DefaultDirectory = value; }
		}

		private void LoadLanguages()
		{
			// Adding all the existing Languages to the ComboBox.

			foreach (ObjectTemplate objTemplate in ObjectDefinitionHelper.LoadDefinitionsFor("Language"))
			{
				// Dictionary.Add throws on a repeated language name.
				m_objTemplates.Add(objTemplate.Name, objTemplate);
				cboxLanguages.Items.Add(objTemplate.Name);
			}

			//Select English as default Language
			int englishIndex = cboxLanguages.FindStringExact("English");
			if (englishIndex >= 0)
				cboxLanguages.SelectedIndex = englishIndex;

			CultureInfo currentUICulture = Thread.CurrentThread.CurrentUICulture;
			if (currentUICulture.Equals(new CultureInfo("ja-JP")))
			{
				int jpIndex = cboxLanguages.FindStringExact("Japanese");
				if (jpIndex >= 0)
					cboxLanguages.SelectedIndex = jpIndex;
			}
			else if (currentUICulture.Equals(new CultureInfo("zh-CHS")))
			{
				int cnIndex = cboxLanguages.FindStringExact("SimplifiedChinese");
				if (cnIndex >= 0)
					cboxLanguages.SelectedIndex = cnIndex;
			}
			else if (currentUICulture.TextInfo.IsRightToLeft)
			{
				int arIndex = cboxLanguages.FindStringExact("Arabic");
				if (arIndex >= 0)
					cboxLanguages.SelectedIndex = arIndex;
			}
		}

		void LoadTargets(KbTemplate template)
		{
			// The target label and combo are hidden here and stay hidden; only the items and the
			// selection change.
			cboxTargets.Visible = false;
			lblTarget.Visible = false;
			cboxTargets.Items.Clear();
			// A template limited to Web or Win offers just that one target, selected. Otherwise
			// all three are listed.
			if (template.ValidTargetsSpecified && template.ValidTargets != KbTemplateValidTargets.WinAndWeb)
			{
				if (template.ValidTargets == KbTemplateValidTargets.Web)
					cboxTargets.Items.Add(TargetToString(KbTemplateTarget.Web));
				else
					cboxTargets.Items.Add(TargetToString(KbTemplateTarget.Win));
				cboxTargets.SelectedIndex = 0;
			}
			else
			{
				cboxTargets.Items.Add(TargetToString(KbTemplateTarget.Web));
				cboxTargets.Items.Add(TargetToString(KbTemplateTarget.Win));
				cboxTargets.Items.Add(TargetToString(KbTemplateTarget.WinAndWeb));

				if (template.TargetSpecified)
				{
					cboxTargets.SelectedItem = TargetToString(template.Target);
				}
				else if (template.Models != null)
				{
					// The first model property named UserInterface decides the target. "Win" or
					// "Web" selects that item, any other value leaves the selection unchanged, and
					// the method returns either way. If no such property is found, the first item,
					// Web, is selected.
					foreach (ModelTemplate modelTemplate in template.Models)
						if (modelTemplate.Properties != null)
							foreach (PropertiesProperty prop in modelTemplate.Properties)
								if (prop.Name == "UserInterface")
								{
									if (prop.Value == "Win" || prop.Value == "Web")
										cboxTargets.SelectedItem = prop.Value;
									return;
								}
					cboxTargets.SelectedIndex = 0;
				}
			}

		}

		/// <summary>
		/// This is the inverse of TargetToString: "Web" maps to Web (server), "Win" to Win (client), and
		/// anything else, including "Win &amp; Web", maps to WinAndWeb.
		/// </summary>
		KbTemplateTarget TargetFromString(string target)
		{
			switch (target)
			{
				case "Web":
					return KbTemplateTarget.Web;
				case "Win":
					return KbTemplateTarget.Win;
				default:
					return KbTemplateTarget.WinAndWeb;
			}
		}

		/// <summary>
		/// Returns the combo item texts; Web and Win return the same strings that LoadTargets
		/// compares against UserInterface property values.
		/// </summary>
		string TargetToString(KbTemplateTarget target)
		{
			switch (target)
			{
				case KbTemplateTarget.Web:
					return "Web";
				case KbTemplateTarget.Win:
					return "Win";
			}
			return "Win & Web";
		}

		private void AddTemplate(string templateFile, string groupName)
		{
			// A null result means the file did not yield a template, and it is skipped without a
			// message.
			KbTemplate template = TemplateLoader.Get(templateFile);

			if (template == null)
				return;

			if (m_templates.ContainsKey(template.Name))
			{
				TraceManager.Warn("[AddTemplate] Skipped KBTemplate with duplcate Name. File:\"" + templateFile + "\" Name:\"" + template.Name + "\"");
				return;
			}

			template.Path = templateFile;
			// Looks for an icon with the same base name. For example, C:\T\Web.kbtemplate becomes
			// c:\t\web.ico, since the whole path is lower-cased before the extension is swapped.
			string iconFile = templateFile.ToLower().Replace(".kbtemplate", ".ico");
			if (File.Exists(iconFile))
			{
				Icon icon = new Icon(iconFile);
				imglResources.Images.Add(template.Name, icon);
			}

			cboxTemplates.Items.Add(template.Name);
			// Selects the first entry after each add so the combo is never left without a
			// selection while templates load.
			cboxTemplates.SelectedIndex = 0;
			m_templates.Add(template.Name, template);
		}

		bool advancedVisible = false;
		private bool Advanced
		{
			get { return advancedVisible; }
			set
			{
				advancedVisible = value;
				// Setting the property immediately shows or hides the connection editor and
				// information panel and swaps the button caption.
				OnAdvancedChanged();
			}
		}

		private void OnAdvancedChanged()
		{
			if (advancedVisible)
			{
				btnAdvanced.Text = Messages.Basic;
				connectionEditor.Visible = true;
				pnlInformation.Visible = true;
			}
			else
			{
				btnAdvanced.Text = Messages.Advanced;
				connectionEditor.Visible = false;
				pnlInformation.Visible = false;
			}
		}

		private void btnAdvanced_Click(object sender, EventArgs e)
		{
			Advanced = !Advanced;
		}

		#endregion

		#region Implementation of IAutomationDialog

		/// <summary>
		/// Displays the dialog within its environment, with an optional set of initialization information
		/// </summary>
		/// <param name="initializationInfo">Initialization information</param>
		/// <param name="actions">Actions</param>
		/// <returns>The result of what happened when the the dialog was closed</returns>
		public DialogResult Do(DialogOptions initializationInfo, List<string> actions)
		{
			// A non-CreateKBOptions argument becomes null, and InitializeDefaults then creates
			// fresh options. Both fields must be set before ShowDialog, because Load reads Options
			// and Activated reads the actions.
			this.Options = initializationInfo as CreateKBOptions;
			m_ExecutableActions = actions;
			return ShowDialog(UIServices.Environment.MainWindow);
		}

		#endregion

		private void txtName_Leave(object sender, EventArgs e)
		{
			// Trimming fires TextChanged when spaces are removed, so the path and database name
			// are recomputed from the trimmed name.
			txtName.Text = txtName.Text.Trim();
		}

		private void txtLocation_Leave(object sender, EventArgs e)
		{
			// Trimming here fires TextChanged when spaces are removed, which recomputes the name
			// and path with a possible suffix.
			txtLocation.Text = txtLocation.Text.Trim();
		}
	}
}
