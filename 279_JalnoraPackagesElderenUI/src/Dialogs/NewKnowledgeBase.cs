/*
 * Modal dialog that gathers everything needed to create a knowledge base: a name and parent
 * folder, a prototyping environment read from .kbtemplate files, a local or cloud target, a
 * language, a data store, the frontend generators to include, and a database connection. Load
 * fills the combos and the generator list, then attaches the selection handlers and calls them
 * once so the dependent lists are filled. Changing the environment or the target rebuilds the data
 * store list, and editing the name or folder re-validates and turns the OK button on or off. On
 * OK, the folders and connection are checked, and the results are written into SelectedTemplate,
 * Options, LstFronts and LstExtensions. Several steps detach a handler while they change a
 * control, so their own changes don't feed back into it.
 */
namespace Jalnora.Packages.Elderen.UI.Dialogs {
	using System;

	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;

	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Templates.Definition;
	using Jalnora.Architecture.UI.Framework.Controls;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Common.Controls.Basic;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.GDI;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Core.UI.Configuration;
	using Jalnora.Core.UI.Templates;
	using Jalnora.Elderen.Common.ModelParts;
	using Jalnora.Elderen.Common.Resources;
	using Jalnora.Packages.Elderen.UI.Resources;

	public partial class NewKnowledgeBase : Form {
		private readonly BoundManager m_BoundManager;
		/// <summary>
		/// Display strings for the target combo; the cloud entry is removed in the constructor when
		/// the product does not support cloud deployment.
		/// </summary>
		private readonly List<string> m_ProtTargets;
		/// <summary>
		/// Templates keyed by their Name, which is also the exact text shown in cboProtEnvironment,
		/// so the selected item's text is the lookup key.
		/// </summary>
		private readonly Dictionary<string, KbTemplate> m_Templates;
		private readonly Dictionary<string, ObjectTemplate> m_ObjTemplates;
		/// <summary>
		/// Fixed first entry of the generator list, labelled "Web (&lt;environment&gt;)". It is
		/// always checked and its check box cannot be changed by the user.
		/// </summary>
		private readonly ListViewItem m_WebDefaultItem;

		private readonly EventHandler CboProtEnvironment_SelectedIndexChanged;
		private readonly EventHandler CboDBMS_SelectedIndexChanged;

		/// <summary>
		/// Selected Template that corresponds to the combo box selection.
		/// </summary>
		public KbTemplate SelectedTemplate {
			// Each read changes the shared template in m_Templates, setting its language from
			// cboLanguage. Repeated reads therefore return the same instance. It needs both an
			// environment and a language to be selected.
			get {
				var template = m_Templates[cboProtEnvironment.SelectedItem.ToString()];
				template.Language = SelectedLanguage.Name;
				template.Target = KbTemplateTarget.Default;
				template.TargetSpecified = true;
				return template;
			}
		}

		/// <summary>
		/// Looked up by the language name that LoadLanguages placed in both the combo and
		/// m_ObjTemplates.
		/// </summary>
		public ObjectTemplate SelectedLanguage => m_ObjTemplates[cboLanguage.SelectedItem.ToString()];
		public string TemplatesPath { get; set; }
		/// <summary>
		/// Filled with false for each generator when the form loads, then set to each item's check
		/// state by LoadFrontendGens when OK succeeds.
		/// </summary>
		public Dictionary<GeneratorDefinition, bool> LstFronts { get; }
		public Dictionary<Jalnora.Packages.Generators.GeneratorExtension, bool> LstExtensions { get; }
		public CreateKBOptions Options { get; private set; }
		/// <summary>
		/// Set from the target combo by cboProtTarget_SelectedIndexChanged; cboDBMSLoad reads it to
		/// choose between the real data store list and a single cloud placeholder.
		/// </summary>
		public bool DeployToCloud = false;
		/// <summary>
		/// Tracks the DBMS combo through cboDBMS_SelectedIndexChanged.
		/// </summary>
		public DataStoreDefinition datastore;

		public NewKnowledgeBase() {
			InitializeComponent();

			// Built before the product check below, which may remove the cloud entry before
			// cboProtTargetLoad binds this list.
			m_ProtTargets = new List<string> {
				Messages.LocalPrototypingEnvironment,
				Messages.CloudPrototypingEnvironment,
			};
			m_Templates = new Dictionary<string, KbTemplate>();
			m_BoundManager = new BoundManager();
			m_ObjTemplates = new Dictionary<string, ObjectTemplate>();
			LstFronts = new Dictionary<GeneratorDefinition, bool>();
			LstExtensions = new Dictionary<Jalnora.Packages.Generators.GeneratorExtension, bool>();
			m_WebDefaultItem = new ListViewItem(Messages.WebDefaultItemDescription);

			// While the connection editor loads collations, OK is turned off, and it is turned
			// back on only if collations were found.
			connectionEditor.Initialize();
			connectionEditor.LoadingCollationsStarted += LoadingCollationsStarted;
			connectionEditor.LoadingCollationsCompleted += LoadingCollationsCompleted;

			cboLanguage.DrawItem += cboLanguage_DrawItem;
			cboProtTarget.DrawItem += cboProtTarget_DrawItem;
			cboProtEnvironment.DrawItem += cboProtEnvironment_DrawItem;
			cboDBMS.DrawItem += cboDBMS_DrawItem;
			cboProtEnvironment.DrawMode = DrawMode.OwnerDrawFixed;
			cboDBMS.DrawMode = DrawMode.OwnerDrawFixed;

			if(UIServices.IsProductInfoAvailable && !UIServices.ProductInfo.Support("DeployToCloud")) {
				m_ProtTargets.Remove(Messages.CloudPrototypingEnvironment);
				DeployToCloud = false;
			}

			// Sets the form's owner to the main window, when that window is a Form.
			Owner = UIServices.Environment.MainWindow as Form;

			txtName.Text = Core.UI.Resources.Messages.MMKBDefaultName;
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			// Reads the folder from the persisted settings. The connection editor's Directory then
			// starts at the full path of that folder plus the default name.
			txtLocation.Text = DefaultDirectory;
			connectionEditor.Directory = GetLocation();

			CboProtEnvironment_SelectedIndexChanged = new EventHandler(cboProtEnvironment_SelectedIndexChanged);
			cboProtEnvironment.SelectedIndexChanged += CboProtEnvironment_SelectedIndexChanged;
			lstFrontendGens.ItemCheck += LstFrontendGens_ItemCheck;
			// Sorting by current index keeps the items in the order they were inserted, so the web
			// default item that was inserted at position 0 stays first.
			lstFrontendGens.ListViewItemSorter = new CompareByIndex(lstFrontendGens);
			// The handlers are kept in fields so cboDBMSLoad can detach and reattach the same
			// delegate instance.
			CboDBMS_SelectedIndexChanged = cboDBMS_SelectedIndexChanged;
			cboDBMS.SelectedIndexChanged += CboDBMS_SelectedIndexChanged;
			txtLocation.TextChanged += txtLocation_TextChanged;
			txtName.TextChanged += txtName_TextChanged;
			imglResources.ImageSize = ScreenDPI.DefaultImageSize;
			imglstFrontendGen.ImageSize = ScreenDPI.DefaultImageSize;
		}

		private void LoadingCollationsStarted(object sender, EventArgs args) {
			btnOK.Enabled = false;
		}

		private void LoadingCollationsCompleted(object sender, EventArgs args) {
			btnOK.Enabled = connectionEditor.HasCollations();
		}

		/// <summary>
		/// Validates the name first, then the folder path, and shows at most one error at a time
		/// through nameError. OK stays off unless both pass and the target folder has no .gxw file.
		/// With calculateName set, a numeric suffix is added until no folder of that name exists.
		/// For example, with "KB" and "KB1" already present under the folder, the name becomes
		/// "KB2". The default database name is recomputed from the name even when validation fails.
		/// </summary>
		private void UpdateNameLocation(bool calculateName) {
			btnOK.Enabled = false;

			if(!PathHelper.IsValidFileName(GetName())) {
				nameError.SetError(txtName, Core.UI.Resources.Messages.MMInvalidCharacters);
			}
			else if(!PathHelper.IsValidPath(txtLocation.Text)) {
				nameError.SetError(btnLocation, Core.UI.Resources.Messages.MMInvalidLocation);
			}
			else {
				nameError.Clear();
				btnOK.Enabled = true;

				string name = GetName();

				// The suffix is always added to the typed base name, so candidates go KB1, KB2 and
				// so on, never KB12. Setting txtName.Text raises TextChanged, which runs this
				// method again with calculateName false.
				if(calculateName) {
					int i = 1;
					while(Directory.Exists(Path.Combine(txtLocation.Text.Trim(), name))) {
						name = GetName() + i.ToString(System.Globalization.CultureInfo.CurrentCulture);
						i++;
					}
					txtName.Text = name;
				}
				string location = GetLocation();

				// Moves the browse button back to 5 pixels right of the location box.
				btnLocation.Left = txtLocation.Right + 5;

				// A folder that already holds a .gxw file counts as an existing knowledge base.
				// After a suffix was calculated the folder does not exist, so this mostly applies
				// to names the user typed.
				if(Directory.Exists(location))
					if(Directory.GetFiles(location, "*.gxw").Length != 0) {
						btnOK.Enabled = false;
						nameError.SetError(txtName, Core.UI.Resources.Messages.KnowledgeBaseAlreadyExists);
					}
			}

			connectionEditor.DBName = Jalnora.Udm.Architecture.Common.UdmConnectionManager.Connection.GetDefaultDbName(GetName());
		}

		/// <summary>
		/// Looks up the item's icon in imglResources by the environment name, which AddTemplate
		/// used as the image key. It draws the icon at the leading edge, mirrored for right-to-left
		/// cultures, with the text 2 pixels past it. The item height is set to the icon height.
		/// </summary>
		private void cboProtEnvironment_DrawItem(object sender, DrawItemEventArgs e) {
			if(e.Index != -1) {
				e.DrawBackground();
				int indexIcon = imglResources.Images.IndexOfKey(cboProtEnvironment.Items[e.Index].ToString());
				if(indexIcon != -1) {
					if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft) {
						this.imglResources.Draw(e.Graphics, e.Bounds.Right - this.imglResources.ImageSize.Width, e.Bounds.Top, indexIcon);
					}
					else {
						this.imglResources.Draw(e.Graphics, e.Bounds.Left, e.Bounds.Top, indexIcon);
					}
					cboProtEnvironment.ItemHeight = this.imglResources.ImageSize.Height;
					using(SolidBrush backBrush = new SolidBrush(e.ForeColor)) {
						string text = this.cboProtEnvironment.Items[e.Index].ToString();
						if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft) {
							using(StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft)) {
								PointF p = new PointF(e.Bounds.Right - this.imglResources.ImageSize.Width - 2, e.Bounds.Top + 2);
								e.Graphics.DrawString(text, e.Font, backBrush, p, sf);
							}
						}
						else {
							e.Graphics.DrawString(text, e.Font, backBrush, e.Bounds.Left + this.imglResources.ImageSize.Width + 2, e.Bounds.Top + 2);
						}
					}
				}
			}
			e.DrawFocusRectangle();
		}

		private void cboProtTarget_DrawItem(object sender, DrawItemEventArgs e) {
			this.DrawBasicCombos(e, this.cboProtTarget);
		}

		private void cboLanguage_DrawItem(object sender, DrawItemEventArgs e) {
			this.DrawBasicCombos(e, this.cboLanguage);
		}

		/// <summary>
		/// Shared text-only drawing for the target and language combos: a fixed 21-pixel height,
		/// and text inset 2 pixels from the leading edge, using right-to-left string format when
		/// the UI culture needs it.
		/// </summary>
		private void DrawBasicCombos(DrawItemEventArgs e, ComboBox cbo) {
			if(e.Index != -1) {
				e.DrawBackground();
				cbo.Height = 21;
				using(SolidBrush backBrush = new SolidBrush(e.ForeColor)) {
					string text = cbo.Items[e.Index].ToString();
					if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft) {
						using(StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft)) {
							PointF p = new PointF(e.Bounds.Right - 2, e.Bounds.Top);
							e.Graphics.DrawString(text, e.Font, backBrush, p, sf);
						}
					}
					else {
						e.Graphics.DrawString(text, e.Font, backBrush, e.Bounds.Left + 2, e.Bounds.Top);
					}
				}
			}
			e.DrawFocusRectangle();
		}

		public string GetName() {
			return this.txtName.Text.Trim();
		}

		/// <summary>
		/// Combines the trimmed folder with the trimmed name, e.g. "C:\KBs " and "Sales" give the
		/// full path of C:\KBs\Sales.
		/// </summary>
		public string GetLocation() {
			return PathHelper.SafeGetFullPath(Path.Combine(this.txtLocation.Text.Trim(), this.GetName()));
		}

		/// <summary>
		/// Detaches the DBMS selection handler while rebinding, so the rebinding and the default
		/// selection below do not raise it. For a local target, the data stores offered are those
		/// supported by the chosen generator's user interface and language. For a cloud target, the
		/// only entry is a placeholder with just a friendly name. The combo is disabled when
		/// exactly one entry is available.
		/// </summary>
		private void cboDBMSLoad() {
			this.cboDBMS.SelectedIndexChanged -= CboDBMS_SelectedIndexChanged;
			List<DataStoreDefinition> lstDataStores;
			if(!DeployToCloud) {
				var generatorDef = ModelDefinitionsManager.GetGeneratorDefinition(GetSelectedGeneratorInt());
				var uiDef = ModelDefinitionsManager.GetUserInterfaceFromName(generatorDef.UserInterface);
				var langDef = ModelDefinitionsManager.GetLanguageFromName(generatorDef.Language);
				lstDataStores = new List<DataStoreDefinition>(ModelDefinitionsManager.GetDataStoresFor(uiDef, langDef));
			}
			else {
				var simpleSqlDS = new DataStoreDefinition {
					FriendlyName = Messages.DeployToCloudDSDefault
				};
				lstDataStores = new List<DataStoreDefinition> {
					simpleSqlDS
				};
			}

			this.cboDBMS.DataSource = lstDataStores;
			this.cboDBMS.DropDownStyle = ComboBoxStyle.DropDownList;
			// SelectedTemplate reads the language selection, so a default store is picked only
			// after languages have been loaded.
			if(this.cboLanguage.Items.Count != 0) {
				int selectedTemplateIndex = this.SelectedTemplate.Models.Length > 0 ? 0 : -1;

				if(selectedTemplateIndex != -1) {
					// The template's first model supplies a DataSource property. Friendly names
					// are compared with their spaces removed and with case kept, so a store called
					// "My Store" matches the value "MyStore" but not "mystore". With no match, the
					// first store is selected.
					string defaultDataStore = GetDefaultDataStoreValue(selectedTemplateIndex);
					int index = GetDBMSIndex(defaultDataStore);
					if(index != -1) {
						this.cboDBMS.SelectedIndex = index;
					}
					else {
						this.cboDBMS.SelectedIndex = 0;//first index
					}
				}
				else {
					this.cboDBMS.SelectedIndex = 0;//first index
				}
			}

			if(cboDBMS.Items.Count == 1)
				cboDBMS.Enabled = false;
			else
				cboDBMS.Enabled = true;
			this.cboDBMS.SelectedIndexChanged += CboDBMS_SelectedIndexChanged;
		}

		private int GetDBMSIndex(string name) {
			for(int i = 0; i < cboDBMS.Items.Count; i++) {
				if(((DataStoreDefinition)cboDBMS.Items[i]).FriendlyName.Replace(" ", "").Equals(name)) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns the DataSource property of the given model, matched by property name ignoring
		/// case, or an empty string if the model has no such property.
		/// </summary>
		private string GetDefaultDataStoreValue(int index) {
			foreach(PropertiesProperty prop in this.SelectedTemplate.Models[index].Properties) {
				if(string.Equals(prop.Name, "DataSource", StringComparison.OrdinalIgnoreCase)) {
					return prop.Value;
				}
			}
			return "";
		}

		/// <summary>
		/// Maps the environment name, lowercased, to a generator identifier for
		/// ModelDefinitionsManager. Any name other than the two listed gets 41.
		/// </summary>
		private int GetSelectedGeneratorInt() {
			string enviroment = cboProtEnvironment.SelectedItem.ToString().ToLower();

			switch(enviroment) {
				case ".net framework":
					return 15;

				case "java":
					return 12;

				default:
					return 41;

			}
		}

		/// <summary>
		/// Runs last in Load. If Options was already set, the bound manager is initialized from it;
		/// otherwise a new empty Options is created for DatabaseNotExists to fill.
		/// </summary>
		private void InitializeDefaults() {
			if(this.Options != null) {
				this.m_BoundManager.InitializeData(this.Options);
			}
			else {
				this.Options = new CreateKBOptions();
			}
		}

		/// <summary>
		/// btnOK has DialogResult.OK, so each failure path resets DialogResult to None to keep the
		/// dialog open. The checks run in order and stop at the first failure: a server and
		/// database name must be set, then the parent folder must exist or be created, then the
		/// knowledge base folder is created, then the connection is checked. The folder is
		/// therefore already created when the database check runs.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			connectionEditor.Directory = GetLocation();
			if(string.IsNullOrEmpty(connectionEditor.DBName)
				|| string.IsNullOrEmpty(connectionEditor.ServerName)) {
				StandardMessageBox.Error(Core.UI.Resources.Strings.Strings.selectDB);
				DialogResult = DialogResult.None;
			}
			else {
				if(this.BaseDirectoryExists() && this.CreateFolder() && this.DatabaseNotExists()) {
					try {
						// Each SelectedTemplate read returns the same dictionary instance, so the
						// name and path stick to the template that callers read afterwards.
						this.SelectedTemplate.Name = this.GetName();
						this.SelectedTemplate.Path = this.GetLocation();

						// Saves the chosen parent folder as the default for the next time the
						// dialog opens.
						this.DefaultDirectory = this.txtLocation.Text.Trim();
						this.LoadFrontendGens();
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
					catch(Exception exception) {
						ExceptionManager.HandleException(exception);
					}
				}
				else {
					this.DialogResult = DialogResult.None;
				}
			}
		}

		/// <summary>
		/// Copies each item's check state into LstFronts or LstExtensions, depending on the type of
		/// its Tag. The web default item has no Tag, so it is skipped.
		/// </summary>
		private void LoadFrontendGens() {
			foreach(ListViewItem item in this.lstFrontendGens.Items.OfType<ListViewItem>()) {
				if(item.Tag is GeneratorDefinition gen) {
					this.LstFronts[gen] = item.Checked;
				}
				else if(item.Tag is Jalnora.Packages.Generators.GeneratorExtension gist) {
					this.LstExtensions[gist] = item.Checked;
				}
			}
		}

		/// <summary>
		/// Returns true when the connection works and either the database does not exist on a
		/// supported server version, or it exists and the user agrees to reuse it. In both cases
		/// Options.ConnectionInfo is stored with UseExistentDB recording that choice. The reuse
		/// prompt defaults to No. The version check is only made when the database does not exist.
		/// On failure, a message that fits the connection error code is shown and false is
		/// returned.
		/// </summary>
		private bool DatabaseNotExists() {
			var result = connectionEditor.CheckConnection(false);
			if(result.ConnectionOk) {
				bool bUseExistentDB = false;
				if(result.DbExists) {
					bUseExistentDB = StandardMessageBox.Show(Core.UI.Resources.Messages.FormatUseExistingDataBase(connectionEditor.DBName, connectionEditor.ServerName),
																	StandardMessageBox.DefaultCaptionWarning,
																	MessageBoxButtons.YesNo,
																	MessageBoxIcon.Exclamation,
																	MessageBoxDefaultButton.Button2,
																	MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes;

					if(!bUseExistentDB) {
						return bUseExistentDB;
					}
				}
				else if(!result.IsValidSQLVersion) {
					StandardMessageBox.Error(Core.UI.Resources.Messages.FormatServerIsNotValid(connectionEditor.ServerName, connectionEditor.MinimumSupportedVersion()));
					return false;
				}
				this.Options.ConnectionInfo = result.ConnectionInfo as Jalnora.Udm.Layers.Common.KBConnectionInfo;

				this.Options.ConnectionInfo.UseExistentDB = bUseExistentDB;
				return true;
			}
			else {
				switch(result.Exception.Error) {
					case Jalnora.Udm.Framework.ConnectionException.ErrorCode.UnableConnectWithUser:
						if(connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Core.UI.Resources.Messages.FormatUnableConnectWithTrusted(connectionEditor.ConnectionInfo.ServerInstance));
						else
							StandardMessageBox.Error(Core.UI.Resources.Messages.UnableConnectWithUser);
						break;
					case Jalnora.Udm.Framework.ConnectionException.ErrorCode.NoPermissionForDB:
						if(connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Core.UI.Resources.Messages.FormatNoPermissionsInDb(connectionEditor.ConnectionInfo.ServerInstance, connectionEditor.DBName));
						else
							StandardMessageBox.Error(Core.UI.Resources.Messages.FormatNoPermissionsInDbWithUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance, connectionEditor.ConnectionInfo.DBName));
						break;
					case Jalnora.Udm.Framework.ConnectionException.ErrorCode.UnableConnectToServer:
						StandardMessageBox.Error(Core.UI.Resources.Messages.FormatUnableConnectToServer(connectionEditor.ConnectionInfo.ServerInstance));
						break;
					case Jalnora.Udm.Framework.ConnectionException.ErrorCode.NoPermissionForCreateDB:
						if(connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Core.UI.Resources.Messages.FormatNoPermisionForCreateDBIntegrated(connectionEditor.ConnectionInfo.ServerInstance));
						else
							StandardMessageBox.Error(Core.UI.Resources.Messages.FormatNoPermissionForCreateDBForUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance));
						break;
					case Jalnora.Udm.Framework.ConnectionException.ErrorCode.FileSystemError:
						StandardMessageBox.Error(Core.UI.Resources.Messages.FormatFileSystemError(connectionEditor.ConnectionInfo.Directory));
						break;
					case Jalnora.Udm.Framework.ConnectionException.ErrorCode.Unknown:
						StandardMessageBox.Error(result.Message, result.Exception);
						break;
				}
			}
			return false;
		}

		/// <summary>
		/// CreateDirectory also succeeds when the folder already exists. Any exception is reported
		/// as an access-denied message for that path.
		/// </summary>
		private bool CreateFolder() {
			try {
				Directory.CreateDirectory(Path.Combine(this.txtLocation.Text.Trim(), this.GetName()));
				return true;
			}
			catch {
				StandardMessageBox.Error(Core.UI.Resources.Messages.FormatAccessDeniedCreatingFolder(Path.Combine(txtLocation.Text.Trim(), GetName())));
				return false;
			}
		}

		/// <summary>
		/// If the parent folder is missing, the user is asked whether to create it. Declining, or a
		/// creation error (passed to ExceptionManager), returns false.
		/// </summary>
		private bool BaseDirectoryExists() {
			if(Directory.Exists(this.txtLocation.Text.Trim())) {
				return true;
			}

			if(StandardMessageBox.Confirm(Core.UI.Resources.Messages.FormatDirectoryDoesNotExist(this.txtLocation.Text.Trim()))) {
				try {
					Directory.CreateDirectory(this.txtLocation.Text.Trim());
					return true;
				}
				catch(Exception ex) {
					ExceptionManager.HandleException(ex);
				}
			}
			return false;
		}

		private void lstFrontendGens_DrawItem(object sender, DrawListViewItemEventArgs e) {
			e.DrawBackground();

			// The numbers follow the CheckBoxState values: 1 is UncheckedNormal and 5 is
			// CheckedNormal. Adding 3 gives the Disabled variants (4 and 8), and adding 1 gives
			// Hot (2 and 6). Items appear disabled under the same rule LstFrontendGens_ItemCheck
			// enforces. For example, a checked generator under the mouse, with the web default
			// checked, draws as 6, CheckedHot.
			int state = e.Item.Checked ? 5 : 1;
			if(e.Item == m_WebDefaultItem || !m_WebDefaultItem.Checked) {
				state += 3; // disabled
			}
			else if((e.State & ListViewItemStates.Hot) == ListViewItemStates.Hot) {
				state += 1; // hot
			}
			var checkBoxState = (System.Windows.Forms.VisualStyles.CheckBoxState)state;

			Size glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, checkBoxState);
			Point location = e.Bounds.Location;
			location.Y += (e.Bounds.Height - glyphSize.Height) / 2;
			CheckBoxRenderer.DrawCheckBox(e.Graphics, location, checkBoxState);

			// Text starts after the check glyph, one image width and one extra pixel. It is
			// widened to the measured width so that long names are not clipped.
			var textBounds = Rectangle.FromLTRB(
				e.Bounds.Left + glyphSize.Width + ScreenDPI.DefaultImageSize.Width + 1,
				e.Bounds.Top,
				e.Bounds.Right,
				e.Bounds.Bottom
			);
			var flags = TextFormatFlags.VerticalCenter;
			if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				flags |= TextFormatFlags.RightToLeft;

			var sz = TextRenderer.MeasureText(e.Item.Text, lstFrontendGens.Font, textBounds.Size, flags);
			// do not cut off last characters
			if(sz.Width > textBounds.Width)
				textBounds.Width = sz.Width;

			Color textColor, backColor;
			if(e.Item.Selected) {
				textColor = lstFrontendGens.ContainsFocus
					? SystemColors.HighlightText
					: SystemColors.ControlText;
				backColor = lstFrontendGens.ContainsFocus
					? SystemColors.Highlight
					: SystemColors.Control;
			}
			else {
				textColor = e.Item.ForeColor;
				backColor = e.Item.BackColor;
			}

			TextRenderer.DrawText(e.Graphics, e.Item.Text, e.Item.Font, textBounds, textColor, backColor, flags);
			if(e.Item.Focused && lstFrontendGens.ContainsFocus) {
				var focusBounds = textBounds;
				focusBounds.X += 2; focusBounds.Y += 1;
				// After shifting right by 2, this shrinks the width so the focus rectangle's right
				// edge ends one pixel inside the item bounds.
				focusBounds.Height -= 3; focusBounds.Width -= focusBounds.Right - e.Bounds.Right + 1;
				ControlPaint.DrawFocusRectangle(e.Graphics, focusBounds, textColor, backColor);
			}

			int index = e.Item.ImageIndex;
			// The web default item refers to its icon by ImageKey instead of ImageIndex, so the
			// key is turned into an index here.
			if(index == -1 && !string.IsNullOrEmpty(e.Item.ImageKey)) {
				index = this.imglstFrontendGen.Images.IndexOfKey(e.Item.ImageKey);
			}
			if(index != -1) {
				Point iconLocation = e.Bounds.Location;
				iconLocation.X += glyphSize.Width + 3;
				imglstFrontendGen.Draw(e.Graphics, iconLocation, index);
			}
		}

		private void cboDBMS_DrawItem(object sender, DrawItemEventArgs e) {
			cboBackend_DrawItem<DataStoreDefinition>(cboDBMS, e, dsDef => { return dsDef.Icon; });
		}

		/// <summary>
		/// Loads a named Icon from the shared image resources; ResourceManager.GetObject returns
		/// null for a name it does not know.
		/// </summary>
		static Icon GetIcon(string iconResource) {
			return (Icon)Jalnora.Elderen.Common.Resources.Images.ResourceManager.GetObject(iconResource);
		}

		private void cboProtEnvironment_SelectedIndexChanged(object sender, System.EventArgs e) {
			AddProperties();
			cboDBMSLoad();
		}

		/// <summary>
		/// Puts the web default item back at the top, relabels it for the chosen environment, and
		/// gives it that environment's icon. The icon is added to the image list once per
		/// environment name. ItemCheck is detached while the item is forced to checked, because
		/// LstFrontendGens_ItemCheck would otherwise revert the change.
		/// </summary>
		private void AddProperties() {
			string enviroment = cboProtEnvironment.SelectedItem.ToString();

			lstFrontendGens.ItemCheck -= LstFrontendGens_ItemCheck;
			if(lstFrontendGens.Items.Count > 0 && lstFrontendGens.Items[0] != m_WebDefaultItem) {
				lstFrontendGens.Items.Insert(0, m_WebDefaultItem);
			}

			m_WebDefaultItem.Text = "Web (" + enviroment + ")";

			bool exists = protEnvsIcons.TryGetValue(enviroment, out var imgResource);
			if(!imglstFrontendGen.Images.ContainsKey(enviroment) && exists) {
				var icon = (Icon)imgResource.Clone(); // NOTE: Cloning the icon prevents a GDI+ error caused by freeing the icon handle when the GDI object lifetime should be managed by Windows Forms
				imglstFrontendGen.Images.Add(enviroment, icon);
			}

			m_WebDefaultItem.ImageKey = enviroment;
			m_WebDefaultItem.Checked = true;
			lstFrontendGens.ItemCheck += LstFrontendGens_ItemCheck;
			lstFrontendGens.Invalidate();
		}

		/// <summary>
		/// Order matters here. The web default item goes in first so it stays at index 0. Templates
		/// and languages must be loaded before the selection handlers are attached and called
		/// directly, since those handlers read the selected environment, language and target. The
		/// generator list is filled after that. Finally a free name is calculated and the default
		/// options are set.
		/// </summary>
		private void NewKnowledgeBase_Load(object sender, EventArgs e) {
			// Paints a tab pane background into a small bitmap and samples its center so the list
			// matches the tab page. A non-transparent BackColor found on a parent below replaces
			// this sampled color.
			if(Application.RenderWithVisualStyles) {
				using(var bitmap = new Bitmap(10, 10))
				using(var g = Graphics.FromImage(bitmap)) {
					System.Windows.Forms.VisualStyles.VisualStyleRenderer r = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(System.Windows.Forms.VisualStyles.VisualStyleElement.Tab.Pane.Normal);
					r.DrawBackground(g, new Rectangle(Point.Empty, bitmap.Size));
					this.lstFrontendGens.BackColor = bitmap.GetPixel(5, 5);
				}
			}

			this.lstFrontendGens.ItemCheck -= this.LstFrontendGens_ItemCheck;
			lstFrontendGens.Items.Add(m_WebDefaultItem);
			Control parent = this.lstFrontendGens.Parent;
			Color backColor = Color.Transparent;
			for(; parent != null && backColor == Color.Transparent; parent = parent.Parent) {
				backColor = parent.BackColor;
			}

			if(backColor != Color.Transparent) {
				this.lstFrontendGens.BackColor = backColor;
			}

			m_WebDefaultItem.Checked = true;
			this.lstFrontendGens.ItemCheck += this.LstFrontendGens_ItemCheck;
			txtLocation.Text = DefaultDirectory;
			txtName.Text = Core.UI.Resources.Messages.MMKBDefaultName;
			cboProtTargetLoad();

			// Built-in templates are loaded before the user's own. AddTemplate skips duplicate
			// names, so a user template whose name is already loaded is ignored. Errors here are
			// only logged, leaving the environment list as far as it got.
			if(Directory.Exists(TemplatesPath)) {
				try {
					string[] templateFiles = Directory.GetFiles(TemplatesPath, "*.kbtemplate");
					foreach(string templateFile in templateFiles) {
						AddTemplate(templateFile, "Default");
					}
					string userTemplateFolder = Path.Combine(PathHelper.UserAppDataPath, "Templates");
					if(Directory.Exists(userTemplateFolder)) {
						string[] userTemplateFiles = Directory.GetFiles(userTemplateFolder, "*.kbtemplate");
						foreach(string templateFile in userTemplateFiles) {
							AddTemplate(templateFile, "User");
						}
					}
					SetDefaultProtEnv();
				}
				catch(Exception ex) {
					ExceptionManager.LogException(ex);
				}
			}

			LoadLanguages();

			this.cboProtEnvironment.SelectedIndexChanged += new System.EventHandler(this.cboProtEnvironment_SelectedIndexChanged);
			this.cboProtEnvironment_SelectedIndexChanged(this, EventArgs.Empty);
			this.cboProtTarget.SelectedIndexChanged += new System.EventHandler(this.cboProtTarget_SelectedIndexChanged);
			this.cboProtTarget_SelectedIndexChanged(this, EventArgs.Empty);
			this.cboDBMS.SelectedIndexChanged += new System.EventHandler(this.cboDBMS_SelectedIndexChanged);
			this.cboDBMS_SelectedIndexChanged(this, EventArgs.Empty);

			// Create the list of frontend gens
			var oneTierUI = ModelDefinitionsManager.GetUserInterfaceDefinition(3);
			// Skips deprecated generators, those whose user interface differs from the definition
			// fetched above, and identifier 26. Each remaining generator gets a cloned icon at the
			// end of the image list and starts unchecked.
			foreach(GeneratorDefinition genDef in ModelDefinitionsManager.GetGenerators(false)) {
				if(genDef.Deprecated || genDef.UserInterface != oneTierUI.Constant || genDef.Identifier == 26) {
					continue;
				}

				Icon icon = GetIcon(ModelDefinitionsManager.GetLanguageFor(genDef).Icon);
				imglstFrontendGen.Images.Add((Icon)icon.Clone());

				int iconIndex = imglstFrontendGen.Images.Count - 1;
				var item = new ListViewItem(genDef.FriendlyName, iconIndex) {
					Tag = genDef,
				};

				LstFronts[genDef] = item.Checked;
				lstFrontendGens.Items.Add(item);
			}

			Jalnora.Elderen.Common.ModelParts.GeneratorDefinitionFactory.GetGeneratorDefinition(26,
					out string generatorName,
					out string generatorLanguage,
					out string generatorIcon);

			// Extensions without an icon are listed with no image. Web extensions are labelled
			// "Web (<name>)", like the default item.
			foreach(var extensionGen in Jalnora.Elderen.Common.ModelParts.GeneratorDefinitionFactory.GeneratorsExtension) {
				Icon icon = (Icon)extensionGen.Icon?.Clone();
				var item = new ListViewItem(extensionGen.IsWeb ? "Web (" + extensionGen.Name + ")" : extensionGen.Name);

				if(icon != null) {
					imglstFrontendGen.Images.Add(icon);
					item.ImageIndex = imglstFrontendGen.Images.Count - 1;
				}

				item.Tag = extensionGen;
				this.LstExtensions[extensionGen] = item.Checked;
				lstFrontendGens.Items.Add(item);
			}

			this.txtName.Text = Core.UI.Resources.Messages.MMKBDefaultName;

			this.UpdateNameLocation(true);
			this.txtName.SelectAll();
			this.InitializeDefaults();

			this.Focus();
		}

		private void cboDBMS_SelectedIndexChanged(object sender, EventArgs e) {
			datastore = (DataStoreDefinition)cboDBMS.SelectedItem;
		}

		private void cboProtTarget_SelectedIndexChanged(object sender, EventArgs e) {
			// Cloud deployment is chosen by comparing the selected text with the localized cloud
			// label. The data store list is then rebuilt for that target.
			this.DeployToCloud = cboProtTarget.SelectedItem.ToString() == Messages.CloudPrototypingEnvironment;
			cboDBMSLoad();
		}

		private void cboProtTargetLoad() {
			cboProtTarget.DataSource = m_ProtTargets;
			cboProtTarget.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>
		/// Fills the language combo and m_ObjTemplates, keyed by definition name. English is the
		/// default, replaced by Japanese for a ja-JP UI culture, SimplifiedChinese for zh-CHS, or
		/// Arabic for any right-to-left culture. English stays when the matching entry is absent.
		/// </summary>
		private void LoadLanguages() {
			List<ObjectTemplate> lstTemplates = ObjectDefinitionHelper.LoadDefinitionsFor("Language");
			foreach(ObjectTemplate objTemplate in lstTemplates) {
				m_ObjTemplates.Add(objTemplate.Name, objTemplate);
				this.cboLanguage.Items.Add(objTemplate.Name);
			}
			int selectedIndex = this.cboLanguage.FindStringExact("English");
			if(selectedIndex >= 0) this.cboLanguage.SelectedIndex = selectedIndex;

			if(System.Threading.Thread.CurrentThread.CurrentUICulture.Equals(new System.Globalization.CultureInfo("ja-JP"))) {
				selectedIndex = this.cboLanguage.FindStringExact("Japanese");
				if(selectedIndex >= 0) {
					this.cboLanguage.SelectedIndex = selectedIndex;
					return;
				}
			}
			else if(System.Threading.Thread.CurrentThread.CurrentUICulture.Equals(new System.Globalization.CultureInfo("zh-CHS"))) {
				selectedIndex = this.cboLanguage.FindStringExact("SimplifiedChinese");
				if(selectedIndex >= 0) {
					this.cboLanguage.SelectedIndex = selectedIndex;
					return;
				}
			}
			else if(System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft) {
				selectedIndex = this.cboLanguage.FindStringExact("Arabic");
				if(selectedIndex >= 0) {
					this.cboLanguage.SelectedIndex = selectedIndex;
					return;
				}
			}
		}

		/// <summary>
		/// Cancels every check change to the web default item, and every change to other items
		/// while the web default is unchecked.
		/// </summary>
		private void LstFrontendGens_ItemCheck(object sender, ItemCheckEventArgs e) {
			if(this.lstFrontendGens.Items[e.Index] == m_WebDefaultItem || !m_WebDefaultItem.Checked) {
				e.NewValue = e.CurrentValue;
			}
		}

		/// <summary>
		/// Draws one generic definition entry. It asks the selector for an icon resource name; when
		/// the icon exists it is drawn at the leading edge, the text goes 2 pixels past it, and the
		/// item height follows the icon. Without an icon, only the text is drawn, 2 pixels from the
		/// leading edge.
		/// </summary>
		private static void cboBackend_DrawItem<TDef>(ComboBox cbo, DrawItemEventArgs e, Func<TDef, string> getIconResource) where TDef : ModelSelectorDefinition {
			if(e.Index != -1) {
				e.DrawBackground();

				TDef genDef = (TDef)cbo.Items[e.Index];
				string iconResourceName = getIconResource(genDef);
				Icon icon = string.IsNullOrEmpty(iconResourceName) ? null : GetIcon(iconResourceName);
				if(icon != null) {
					if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft) {
						e.Graphics.DrawIcon(icon, e.Bounds.Right - icon.Width, e.Bounds.Top);
					}
					else {
						e.Graphics.DrawIcon(icon, e.Bounds.Left, e.Bounds.Top);
					}

					cbo.ItemHeight = icon.Height;

					using(SolidBrush backBrush = new SolidBrush(e.ForeColor)) {
						if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft) {
							using(StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft)) {
								PointF p = new PointF(e.Bounds.Right - icon.Width - 2, e.Bounds.Top + 2);
								e.Graphics.DrawString(genDef.FriendlyName, e.Font, backBrush, p, sf);
							}
						}
						else {
							e.Graphics.DrawString(genDef.FriendlyName, e.Font, backBrush, e.Bounds.Left + icon.Width + 2, e.Bounds.Top + 2);
						}
					}
				}
				else {
					using(SolidBrush backBrush = new SolidBrush(e.ForeColor)) {
						if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft) {
							using(StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft)) {
								PointF p = new PointF(e.Bounds.Right - 2, e.Bounds.Top + 2);
								e.Graphics.DrawString(genDef.FriendlyName, e.Font, backBrush, p, sf);
							}
						}
						else {
							e.Graphics.DrawString(genDef.FriendlyName, e.Font, backBrush, e.Bounds.Left + 2, e.Bounds.Top + 2);
						}
					}
				}

				e.DrawFocusRectangle();
			}
		}

		/// <summary>
		/// Returns the result of showing the form modally; the choices are then available through
		/// SelectedTemplate, Options, LstFronts, LstExtensions and datastore.
		/// </summary>
		internal DialogResult Do(CreateKBOptions options, List<string> actions) => ShowDialog();

		private void txtLocation_TextChanged(object sender, EventArgs e) {
			// A new folder recalculates a free name, while typing a name only validates it, so the
			// user's typing is not overwritten.
			UpdateNameLocation(true);
		}

		private void txtName_TextChanged(object sender, EventArgs e) {
			UpdateNameLocation(false);
		}

		private string DefaultDirectory {
			// Persisted in KnowledgeBaseSettings; read when the form opens and written only after
			// a successful OK.
			get { return KnowledgeBaseSettings.Settings.DefaultDirectory; }
			set { KnowledgeBaseSettings.Settings.DefaultDirectory = value; }
		}

		private void btnLocation_Click(object sender, EventArgs e) {
			using(Jalnora.Common.Controls.Dialogs.FolderBrowserDialogEx fb = new Jalnora.Common.Controls.Dialogs.FolderBrowserDialogEx()) {
				fb.ShowNewFolderButton = true;
				fb.ShowBothFilesAndFolders = false;
				fb.ShowEditBox = false;
				fb.ShowFullPathInEditBox = false;
				fb.NewStyle = true;
				fb.SelectedPath = txtLocation.Text;

				if(fb.ShowDialog(this) == DialogResult.OK) {
					txtLocation.Text = fb.SelectedPath;
					// Runs again even if the text did not change, since picking the current folder
					// raises no TextChanged.
					this.UpdateNameLocation(true);
				}
			}
		}

		/// <summary>
		/// Selects the environment whose name matches the user setting, ignoring case. With no
		/// match the loop runs off the end and the last item is chosen. For example, items A, B, C
		/// select index 1 for "b" and index 2 for "Z". An empty list gives -1.
		/// </summary>
		private void SetDefaultProtEnv() {
			int curPos = -1;
			string defaultProtEnv = ConfigurationHelper.GetUserSetting<string>("DefaultEnvironmentForCreate", string.Empty);
			foreach(string item in cboProtEnvironment.Items) {
				curPos++;
				if(string.Equals(item, defaultProtEnv, StringComparison.OrdinalIgnoreCase)) {
					break;
				}
			}
			cboProtEnvironment.SelectedIndex = curPos;
		}

		/// <summary>
		/// Environment icons keyed by template name. AddProperties clones them into the generator
		/// image list, and the same Icon objects are also held by imglResources.
		/// </summary>
		private readonly Dictionary<string, Icon> protEnvsIcons = new Dictionary<string, Icon>();
		/// <summary>
		/// Templates that fail to load, or whose Name is already taken, are skipped, so the first
		/// file loaded with a given name wins. Path is set to the template file. An icon with the
		/// same base name, e.g. "web.ico" next to "Web.kbtemplate", is registered under the
		/// template name.
		/// </summary>
		private void AddTemplate(string templateFile, string groupName) {
			KbTemplate template = TemplateLoader.Get(templateFile);
			if(template == null)
				return;

			if(m_Templates.ContainsKey(template.Name)) {
				Jalnora.Common.Tracing.TraceManager.Warn($"[AddTemplate] Skipped KBTemplate with duplicate Name. File:\"{templateFile}\" Name:\"{template.Name}\"", null);
				return;
			}
			template.Path = templateFile;

			string iconFileName = templateFile.ToLower().Replace(".kbtemplate", ".ico");
			if(File.Exists(iconFileName)) {
				var icon = new Icon(iconFileName);
				this.imglResources.Images.Add(template.Name, icon);
				protEnvsIcons.Add(template.Name, icon);
			}

			string templateName = template.Name;
			cboProtEnvironment.Items.Add(templateName);
			this.m_Templates.Add(templateName, template);
		}

		/// <summary>
		/// Sorts items by their current position in the list, so sorting never reorders them. An
		/// item at index 0 compared with one at index 3 gives -3, keeping it first.
		/// </summary>
		private class CompareByIndex : IComparer {
			readonly ListView _lstFrontendGens;
			public CompareByIndex(ListView lstFrontendGens) {
				_lstFrontendGens = lstFrontendGens;
			}

			public int Compare(object x, object y) {
				var i = _lstFrontendGens.Items.IndexOf((ListViewItem)x);
				var j = _lstFrontendGens.Items.IndexOf((ListViewItem)y);
				return i - j;
			}
		}
	}
}
