/*
 * Implements a modal picker that lets the user filter knowledge-base objects by name pattern,
 * type, category, module or folder, and modifying user or date, then returns the chosen objects.
 * CreateDialog must run before the form loads, because loading, filtering and the New button all
 * read the options it stores. On load, a background worker marshals combo filling and the restore
 * of the saved per-KB filter file onto the UI thread. FinalizeLoad then wires the remaining
 * events, and StartLoading runs the first search. Every later filter change goes through
 * StartLoading, which cancels the running ObjectBrowserHelper and starts another whose results
 * arrive through IObjectBrowser.UpdateControl; closing saves the filters and copies the grid
 * selection into SelectedObjects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.ToolWindows;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Framework;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Architecture.Common;
using Jalnora.FrameworkDE;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Core.UI.Services;
using static System.Globalization.CultureInfo;
using System.Linq;
using System.Drawing;
using System.Globalization;

namespace Jalnora.Core.UI.Dialogs
{
	public partial class SelectObjectDialog : Form, IObjectBrowser, IObjectBrowserUI
	{
		/// <summary>
		/// Search currently running. StartLoading cancels it before replacing it, so only the
		/// latest filter's results reach UpdateControl.
		/// </summary>
		private ObjectBrowserHelper m_CurrentHelper;
		/// <summary>
		/// Options given to CreateDialog. This is null until then, and most handlers and LoadFilter
		/// dereference it.
		/// </summary>
		private SelectObjectOptions m_Options;
		/// <summary>
		/// Created in FinalizeLoad over both text boxes and disposed in OnClosing. Its TextChanged
		/// event drives the reloads for typed text.
		/// </summary>
		private TextBoxDelay m_TextBoxEventNotifier = null;
		/// <summary>
		/// Result of the dialog. It is filled only on close (from the grid) or by the New button,
		/// and is null while the dialog is open.
		/// </summary>
		private List<KBObject> m_CurrentSelection;

		public SelectObjectDialog()
		{
			// Right-to-left is set before InitializeComponent so the designer layout is built
			// mirrored for right-to-left cultures.
			if (CurrentUICulture.TextInfo.IsRightToLeft)
			{
				RightToLeft = RightToLeft.Yes;
				RightToLeftLayout = true;
			}
			InitializeComponent();

			// Hooks the filter events now; the combo contents are only filled later, during
			// OnLoad.
			InitializeCombos();

			// The minimum width keeps the whole second filter row visible, and the minimum height
			// keeps the layout table's designed height.
			MinimumSize = new Size(tblFilters2.Size.Width, tblLayout.Size.Height);

			objectSelectorControl1.DoubleClickedRow += new EventHandler(objectSelectorControl1_DoubleClickedRow);
			objectSelectorControl1.SelectionChanged += new EventHandler(objectSelectorControl1_SelectionChanged);

			textBox1.Focus();
			textBox1.SelectAll();
		}

		#region TextBox events

		private void textBoxUserName_TextChanged(object sender, EventArgs e)
		{
			// Disable OK until search is done
			OK.Enabled = false;
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			// Disable OK until search is done
			OK.Enabled = false;
		}
		#endregion

		/// <summary>
		/// Stores the options and sets visibility, labels, start position and the no-match message.
		/// It must be called before the dialog is shown.
		/// </summary>
		public void CreateDialog(SelectObjectOptions options)
		{
			m_Options = options;

			if (options.DialogTitle != null)
			{
				Text = options.DialogTitle;
			}

			objectSelectorControl1.MultipleSelection = options.MultipleSelection;
			// In single-selection mode the Select All button is hidden and the New button moves
			// into its place, so no gap is left.
			if (!options.MultipleSelection)
			{
				btnSelectAll.Visible = false;
				btnNewObject.Left = btnSelectAll.Left;
				labelSelected.Visible = false;
			}

			// Checking the cards box runs its CheckedChanged handler, which switches the grid
			// layout and unchecks the rows box.
			if(options.SetCardsLayout)
			{
				chkCardsLayout.Checked = true;
			}

			editParent.IncludeOnlyRootModule = options.ShowOnlyRootModule;
			editParent.IncludeInterfaceModules = !options.ShowOnlyRootModule && !options.HideInterfaceObjects;

			// Folders are offered unless every requested type is Referencable. For example, types
			// {Referencable, non-Referencable} include folders. With an empty ObjectTypes list,
			// All returns true, so folders are excluded and the label names modules only.
			bool bIncludeFolder = !options.ObjectTypes.All(desc => desc.Flags.HasFlag(ObjectTypeFlags.Referencable));
			if(bIncludeFolder)
			{
				label3.Text = Architecture.Common.Resources.Messages.ModuleOrFolderLabel;
			}
			else
			{
				label3.Text = Architecture.Common.Resources.Messages.ModuleLabel;
			}
			editParent.IncludeFolders = bIncludeFolder;

			// Exactly one type gets a no-match message naming it; any other count restores the
			// generic text.
			if(options.ObjectTypes.Count == 1)
			{
				objectSelectorControl1.SetNoMatchesText(Messages.FormatNoMatchingType(options.ObjectTypes[0].Description));
			}
			else
			{
				objectSelectorControl1.ResetNoMatchesText();
			}

			// An empty point (0,0) means no location was given, so the dialog centers on its
			// parent instead.
			Point location = options.Location;
			if(!location.IsEmpty)
			{
				StartPosition = FormStartPosition.Manual;
				Location = options.Location;
			}
			else
			{
				StartPosition = FormStartPosition.CenterParent;
			}

			cboCategory.Visible = label5.Visible = options.ShowCategoryFilter;
			editParent.Visible = label3.Visible = options.ShowModuleFolderFilter;

			Shown += new EventHandler(SelectObjectDialog_Shown);
		}

		/// <summary>
		/// The worker starts before base.OnLoad raises Load. Its work marshals back through Invoke,
		/// so it actually runs once the UI thread pumps messages again.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Lanzamos el thread en background para que procese.
			var loader = new System.ComponentModel.BackgroundWorker();
			loader.DoWork += loader_DoWork;
			loader.RunWorkerCompleted += loader_RunWorkerCompleted;
			loader.RunWorkerAsync();

			base.OnLoad(e);
		}

		/// <summary>
		/// Reached from RunWorkerCompleted. The InvokeRequired guard re-enters on the UI thread if
		/// it is called from elsewhere, and the IsDisposed check stops the work if the dialog
		/// closed while loading.
		/// </summary>
		private void FinalizeLoad()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(FinalizeLoad));
				return;
			}

			if (IsDisposed) return;
			// The ModifiedUser and SpecifiedDate columns are hidden when present; Exists guards
			// against a layout that lacks them.
			if (objectSelectorControl1.DataGrid.DisplayLayout.Bands[0]?.Columns.Exists("ModifiedUser") == true)
			{
				objectSelectorControl1.DataGrid.DisplayLayout.Bands[0].Columns["ModifiedUser"].Hidden = true;
			}

			if (objectSelectorControl1.DataGrid.DisplayLayout.Bands[0]?.Columns.Exists("SpecifiedDate") == true)
			{
				objectSelectorControl1.DataGrid.DisplayLayout.Bands[0].Columns["SpecifiedDate"].Hidden = true;
			}

			// Same visibility rule as chkModified_CheckedChanged. The modified controls follow the
			// check box, and the date controls appear only when the pattern's DataValue is "1".
			if (chkModified.Checked)
			{
				ShowHideModifiedControls(true);

				if (cboDatePattern.SelectedItem != null && cboDatePattern.SelectedItem.DataValue.ToString() == "1")
					ShowHideDateControls(true);
				else
					ShowHideDateControls(false);
			}
			else
			{
				ShowHideModifiedControls(false);
				ShowHideDateControls(false);
			}

			DateTimeEditor1.FormatString = Jalnora.Common.Helpers.Dates.DateHelper.DateToStringPattern();

			objectSelectorControl1.DataGrid.PreviewKeyDown += DataGrid_PreviewKeyDown;
			objectSelectorControl1.DataGrid.KeyDown += DataGrid_KeyDown;

			// Reuses the Activated handler to put focus in the pattern box and to place the parent
			// popup.
			SelectObjectDialog_Activated(this, null);

			// Created after LoadOptionsFromConfig has restored the text, so the restored values do
			// not count as typing.
			m_TextBoxEventNotifier = new TextBoxDelay(new TextBox[] { textBox1, textBoxUserName });

			// These direct handlers only disable OK; the reload comes from the notifier's
			// TextChanged. The designer also routes textBoxUserName.TextChanged straight to
			// Filter_ValueChanged.
			textBox1.TextChanged += textBox1_TextChanged;
			textBoxUserName.TextChanged += textBoxUserName_TextChanged;

			m_TextBoxEventNotifier.TextChanged += Filter_ValueChanged;
		}

		/// <summary>
		/// Order matters here. FinalizeLoad sets visibility and wiring before StartLoading builds
		/// the first filter from the restored values.
		/// </summary>
		private void loader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			FinalizeLoad();
			StartLoading();
		}

		/// <summary>
		/// Both calls marshal themselves onto the UI thread, so this worker thread only waits on
		/// Invoke.
		/// </summary>
		private void loader_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			LoadCombos();
			LoadOptionsFromConfig();
		}

		/// <summary>
		/// Each filter combo and the parent editor trigger a reload. The date pattern combo has its
		/// own handler because it also toggles the date controls.
		/// </summary>
		private void InitializeCombos()
		{
			cboCategory.Appearance.Image = Architecture.Common.Resources.Icons.Category;

			cboType.SelectionChanged += Filter_ValueChanged;
			cboCategory.SelectionChanged += Filter_ValueChanged;
			editParent.ValueChanged += Filter_ValueChanged;
			cboDatePattern.SelectionChanged += ComboFilter_DateSelectionChanged;
		}

		/// <summary>
		/// Types load first so that LoadOptionsFromConfig can match the saved type text against
		/// filled items.
		/// </summary>
		private void LoadCombos()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(LoadCombos));
				return;
			}

			LoadTypesCombo();

			LoadFilterCombo(cboCategory, UIServices.KB.CurrentModel.Objects.GetAll(EntityType.BuiltInType.Category));
		}

		private void LoadTypesCombo()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(LoadTypesCombo));
				return;
			}

			// The handler is detached while the items are filled, so selection changes during
			// loading do not start searches. The finally block reattaches it even if loading
			// throws.
			cboType.SelectionChanged -= Filter_ValueChanged; ;
			try
			{
				ObjectBrowserUIHelper.LoadTypesCombo(this, m_Options);
			}
			finally
			{
				cboType.SelectionChanged += Filter_ValueChanged;
			}
		}

		/// <summary>
		/// Same detach, fill and reattach sequence as LoadTypesCombo, applied to any combo and its
		/// objects.
		/// </summary>
		private void LoadFilterCombo(UltraComboEditor combo, IEnumerable<KBObject> objects)
		{
			combo.SelectionChanged -= Filter_ValueChanged;
			try
			{
				ObjectBrowserUIHelper.LoadFilterCombo(combo, objects);
			}
			finally
			{
				combo.SelectionChanged += Filter_ValueChanged;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public List<KBObject> SelectedObjects
		{
			// Null until the dialog closes or a new object is created.
			get { return m_CurrentSelection; }
		}

		[System.ComponentModel.Browsable(false)]
		public KBObject SelectedObject
		{
			// Returns the first selected object, or null when the list is empty. SelectedObjects
			// must already be set, so read this only after the dialog closes.
			get { return (SelectedObjects.Count > 0)? SelectedObjects[0] : null; }
		}

		#region Form events

		void SelectObjectDialog_Shown(object sender, EventArgs e)
		{
			// OK stays disabled while the cache is unavailable; UpdateControl enables it again
			// once a complete result arrives.
			if (!UIServices.Objects.Cache.IsAvailable)
			{
				// If the db isn't up, disable OK (we need to be sure the list is filled before OK is hit)
				this.OK.Enabled = false;
			}
		}

		void SelectObjectDialog_Activated(object sender, EventArgs e)
		{
			this.ActiveControl = textBox1;
			textBox1.Focus();
			// Places the parent editor's popup just below it, in screen coordinates, with the
			// height scaled for the screen DPI.
			editParent.PopupPosition = PointToScreen(new Point(editParent.Location.X, editParent.Location.Y + ScreenDPI.ScaleHeight(editParent.Height)));
		}

		private void SelectObjectDialog_Load(object sender, EventArgs e)
		{
			// Si el filtro es de tipos que soportan new, y que no tienen padres, habilito el boton New
			bool bOnlyNoParents = false;
			// Stops at the first item that qualifies: one whose DataValue is not a
			// SelectObjectDialogCategory, or a category whose first type lacks the Child flag.
			// Only the first type of each category is examined.
			for (int i = 0; i < cboType.Items.Count && !bOnlyNoParents; i++)
			{
				SelectObjectDialogCategory category = cboType.Items[i].DataValue as SelectObjectDialogCategory;
				bOnlyNoParents = category == null || (category.Types != null && category.Types.Count > 0 && (category.Types[0].Flags & ObjectTypeFlags.Child) == ObjectTypeFlags.None);
			}

			// New is shown only if such an item exists and the caller allows creation.
			btnNewObject.Visible = bOnlyNoParents && m_Options.SupportCreateAction;
		}

		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			// Down arrow moves focus from the pattern box into the result list. The key is
			// suppressed so the text box does not also handle it.
			if (e.KeyCode == Keys.Down)
			{
				objectSelectorControl1.Focus();
				e.SuppressKeyPress = true;
			}
		}

		private void objectSelectorControl1_SelectionChanged(object sender, EventArgs e)
		{
			labelSelected.Text = Messages.FormatSelectedObjects(objectSelectorControl1.DataGrid.Selected.Rows.Count);
		}

		private void objectSelectorControl1_DoubleClickedRow(object sender, EventArgs e)
		{
			// Double-clicking a row accepts the dialog as if OK had been pressed.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// The steps run in this order: stop the search, save the filters, dispose the notifier,
		/// capture the selection, then release and dispose the selector. Any exception is swallowed
		/// so the close still goes ahead.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (m_CurrentHelper != null)
				{
					m_CurrentHelper.Cancel();
				}

				SaveOptionsToConfig();

				if (m_TextBoxEventNotifier != null)
				{
					m_TextBoxEventNotifier.Dispose();
				}

				// Copy the selection to the selected objects because the following lines of code disppear the selection
				if (!IsNewObject)
				{
					m_CurrentSelection = objectSelectorControl1.GetSelection();
				}

				// Pido que se liberen las referencias al cache, porque el dialogo es llamado desde FDE y es posible que se quiera limpiar el cache una vez cerrado el dialogo. 
				// Si no se liberan las referencias no se libera la memoria y se quita menos memoria que antes del dialogo.
				objectSelectorControl1.Objects = null;
				objectSelectorControl1.Dispose();
			}
			catch
			{
			}

			base.OnClosing(e);
		}

		/// <summary>
		/// Win32 WM_SETREDRAW message id. A wParam of 0 suspends redrawing of the window and 1
		/// resumes it.
		/// </summary>
		const Int32 WM_SETREDRAW = 0xB;

		private void StopPainting()
		{
			// Suspends redrawing of the form until ContinuePainting is called.
			NativeMethods.SendMessage(Handle, WM_SETREDRAW, 0, (int)IntPtr.Zero);
		}

		private void ContinuePainting()
		{
			// Resuming redraw does not repaint by itself, so the form and its children are
			// invalidated and updated at once.
			NativeMethods.SendMessage(Handle, WM_SETREDRAW, 1, (int)IntPtr.Zero);
			Invalidate(true);
			Update();
		}

		/// <summary>
		/// Guarda la configuracion de las busquedas 
		/// </summary>
		private void SaveOptionsToConfig()
		{
			try
			{
				// Without an open KB there is no user directory, so nothing is saved.
				if (UIServices.KB.CurrentKB == null) return;
				// The file name is the KB name plus "selectObjects.Filters"; for a KB named Sales
				// it is SalesselectObjects.Filters in the KB's user directory.
				// LoadOptionsFromConfig builds the same path.
				string settingsPath = Path.Combine(UIServices.KB.CurrentKB.UserDirectory, UIServices.KB.CurrentKB.Name + "selectObjects" + ".Filters");
				// UTF-8 without a byte-order mark.
				UTF8Encoding enc = new UTF8Encoding(false);
				
				WorkWithObjectsConfig config = new WorkWithObjectsConfig();
				config.Pattern = textBox1.Text;
				config.Type = cboType.Text;
				var gridBaseLayout = objectSelectorControl1.DataGrid.DisplayLayout;
				var bandLayout = gridBaseLayout.Bands[0];
				// Columns are looked up by key. If any of these is missing the indexer throws, and
				// the outer catch skips saving entirely.
				config.ColumnNameSize = bandLayout.Columns["Name"].Width;
				config.ColumnTypeSize = bandLayout.Columns["Type"].Width;
				config.ColumnModuleSize = bandLayout.Columns["Module"].Width;
				config.ColumnDescriptionSize = bandLayout.Columns["Description"].Width;
				config.ColumnDateSize = bandLayout.Columns["ModifiedDate"].Width;
				config.ColumnUserSize = bandLayout.Columns["ModifiedUser"].Width;
				config.ColumnSpecifiedDateSize = bandLayout.Columns["SpecifiedDate"].Width;
				config.ColumnImportDateSize = bandLayout.Columns["ImportDate"].Width;
				config.ColumnNamePosition = bandLayout.Columns["Name"].Header.VisiblePosition;
				config.ColumnTypePosition = bandLayout.Columns["Type"].Header.VisiblePosition;
				config.ColumnModulePosition = bandLayout.Columns["Module"].Header.VisiblePosition;
				config.ColumnDescriptionPosition = bandLayout.Columns["Description"].Header.VisiblePosition;
				config.ColumnDatePosition = bandLayout.Columns["ModifiedDate"].Header.VisiblePosition;
				config.ColumnUserPosition = bandLayout.Columns["ModifiedUser"].Header.VisiblePosition;
				config.ColumnSpecifiedDatePosition = bandLayout.Columns["SpecifiedDate"].Header.VisiblePosition;
				config.ColumnImportDatePosition = bandLayout.Columns["ImportDate"].Header.VisiblePosition;
				config.Category = cboCategory.Text;
				config.Parent = (editParent.Value as Entity)?.Key.ToString() ?? string.Empty;
				config.Search = "";
				config.ModifiedBy = chkModified.Checked;
				// The date type, date and user name are saved only when the modified filter is on;
				// otherwise they keep the config defaults.
				if (chkModified.Checked)
				{
					config.DateTypeFilter = cboDatePattern.Text;
					config.DateFilter = DateTimeEditor1.DateTime;
					config.UserName = textBoxUserName.Text;
				}
				config.FormHeigth = this.Height;
				config.FormWidth = this.Width;
				try
				{
					// Overwrites any existing file. IO failures, such as a locked file, are
					// ignored.
					using (XmlTextWriter xmlWriter = new XmlTextWriter(settingsPath, enc))
					{
						XmlSerializer s = new XmlSerializer(typeof(WorkWithObjectsConfig));
						s.Serialize(xmlWriter, config);
					}
				}
				catch (IOException)
				{
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Carga las configuraciones del usuario para los filtros de busqueda
		/// </summary>
		private void LoadOptionsFromConfig()
		{
			// Runs on the UI thread because it sets control values; the worker reaches it through
			// Invoke.
			if (InvokeRequired)
			{
				Invoke(new Action(LoadOptionsFromConfig));
				return;
			}

			// With no KB, no model or no saved file, the designer defaults stay.
			if (UIServices.KB.CurrentKB == null || UIServices.KB.CurrentModel == null)
				return;

			string settingsPath = Path.Combine(UIServices.KB.CurrentKB.UserDirectory, UIServices.KB.CurrentKB.Name + "selectObjects" + ".Filters");
			if (!File.Exists(settingsPath))
				return;

			using (XmlTextReader xmlReader = new XmlTextReader(settingsPath))
			{
				// DTDs are refused before the user file is deserialized.
				xmlReader.DtdProcessing = DtdProcessing.Prohibit;
				XmlSerializer s = new XmlSerializer(typeof(WorkWithObjectsConfig));
				WorkWithObjectsConfig config = null;
				try
				{
					// A malformed file makes Deserialize throw InvalidOperationException. That
					// leaves config null, so every setting stays unchanged.
					config = (WorkWithObjectsConfig)s.Deserialize(xmlReader);
				}
				catch (InvalidOperationException)
				{
				}

				if (config != null)
				{
					// The pattern is restored only if the box is still empty, and a caller's
					// DefaultPattern then replaces the saved one.
					if (string.IsNullOrEmpty(textBox1.Text))
					{
						textBox1.Text = config.Pattern;
						if (!string.IsNullOrEmpty(m_Options.DefaultPattern))
							textBox1.Text = m_Options.DefaultPattern;

						textBox1.SelectAll();
					}

					// Setting SelectedIndex raises SelectionChanged, which is attached at this
					// point, so a restored type already starts a search.
					int index = cboType.FindStringExact(config.Type);
					if (index >= 0)
					{
						cboType.SelectedIndex = index;
					}

					var gridBaseLayout = objectSelectorControl1.DataGrid.DisplayLayout;
					var bandLayout = gridBaseLayout.Bands[0];
					// Widths and positions are applied only when the grid has the ModifiedUser
					// column, that is, when its full column set exists.
					if (bandLayout?.Columns.Exists("ModifiedUser") == true)
					{
						objectSelectorControl1.DataGrid.SetColumnParameters("Name", config.ColumnNameSize, config.ColumnNamePosition);
						objectSelectorControl1.DataGrid.SetColumnParameters("Type", config.ColumnTypeSize, config.ColumnTypePosition);
						objectSelectorControl1.DataGrid.SetColumnParameters("Module", config.ColumnModuleSize, config.ColumnModulePosition);
						objectSelectorControl1.DataGrid.SetColumnParameters("Description", config.ColumnDescriptionSize, config.ColumnDescriptionPosition);
						objectSelectorControl1.DataGrid.SetColumnParameters("ModifiedDate", config.ColumnDateSize, config.ColumnDatePosition);
						objectSelectorControl1.DataGrid.SetColumnParameters("ModifiedUser", config.ColumnUserSize, config.ColumnUserPosition);
						objectSelectorControl1.DataGrid.SetColumnParameters("SpecifiedDate", config.ColumnSpecifiedDateSize, config.ColumnSpecifiedDatePosition);
						objectSelectorControl1.DataGrid.SetColumnParameters("ImportDate", config.ColumnImportDateSize, config.ColumnImportDatePosition);
					}

					textBoxUserName.Text = config.UserName;

					// A caller's DefaultCategory wins over the saved category, and KBObject.Null
					// counts as no default.
					if ((m_Options.DefaultCategory != null) && (m_Options.DefaultCategory != KBObject.Null))
						index = cboCategory.FindStringExact(m_Options.DefaultCategory.Name);
					else
						index = cboCategory.FindStringExact(config.Category);
					if (index >= 0)
						cboCategory.SelectedIndex = index;

					IKBObjectParent parent = null;
					EntityKey key;
					// The saved parent key is used only if it is non-empty and parses. A
					// DefaultParent from the options then overrides it.
					if ((config.Parent != string.Empty) && EntityKey.TryParse(config.Parent, out key))
						parent = UIServices.KB.CurrentModel.Objects.Get(key) as IKBObjectParent;
					if (m_Options.DefaultParent != null )
					{
						parent = m_Options.DefaultParent;
					}
					editParent.Value = parent as KBObject;

					// Checking the box here raises chkModified_CheckedChanged, which sets the
					// visibility of the modified and date controls.
					chkModified.Checked = config.ModifiedBy;
					if (config.ModifiedBy)
					{
						index = cboDatePattern.FindStringExact(config.DateTypeFilter);
						if (index >= 0)
							cboDatePattern.SelectedIndex = index;
						// DateTime.MinValue means no saved date, so the editor keeps its current
						// value.
						if (config.DateFilter != DateTime.MinValue)
							DateTimeEditor1.DateTime = config.DateFilter;
					}

					// Sizes of 100 or less are ignored, including the 0 that comes from a file
					// without them.
					if (config.FormHeigth > 100)
						this.Height = config.FormHeigth;
					if (config.FormWidth > 100)
						this.Width= config.FormWidth;
				}
			}
		}

		/// <summary>
		/// Common handler for every filter control. For the type combo it first updates the
		/// no-match text from the chosen category's first type, then it reloads.
		/// </summary>
		private void Filter_ValueChanged(object sender, EventArgs e)
		{
			if (sender == cboType)
			{
				KBObjectDescriptor descriptor = null;
				SelectObjectDialogCategory category = cboType.SelectedItem?.DataValue as SelectObjectDialogCategory;
				if (category != null)
				{
					descriptor = category.Types.FirstOrDefault();
				}

				if (descriptor != null)
				{
					objectSelectorControl1.SetNoMatchesText(Messages.FormatNoMatchingType(descriptor.Description));
				}
				else
				{
					objectSelectorControl1.ResetNoMatchesText();
				}
			}

			StartLoading();
		}

		/// <summary>
		/// Pattern changes only matter while the modified filter is on. Otherwise neither the
		/// controls nor the results change.
		/// </summary>
		private void ComboFilter_DateSelectionChanged(object sender, EventArgs e)
		{
			if (chkModified.Checked)
			{
				if (cboDatePattern.SelectedItem != null && cboDatePattern.SelectedItem.DataValue.ToString() == "1")
					ShowHideDateControls(true);
				else
					ShowHideDateControls(false);

				StartLoading();
			}
		}
		#endregion

		#region Control modified filter events

		private void chkModified_CheckedChanged(object sender, EventArgs e)
		{
			if (chkModified.Checked)
			{
				ShowHideModifiedControls(true);

				if (cboDatePattern.SelectedItem != null && cboDatePattern.SelectedItem.DataValue.ToString() == "1")
					ShowHideDateControls(true);
				else
					ShowHideDateControls(false);
			}
			else
			{
				ShowHideModifiedControls(false);
				ShowHideDateControls(false);
			}

			// Reloads only if the toggle changes the filter. With no date pattern and no user
			// name, LoadFilter yields the same filter either way.
			if (cboDatePattern.SelectedItem != null || !string.IsNullOrEmpty(textBoxUserName.Text))
				StartLoading();
		}

		private void ShowHideDateControls(bool show)
		{
			DateDropDownButton1.Visible = show;
			DateTimeEditor1.Visible = show;
			lblDate.Visible = show;
		}

		private void ShowHideModifiedControls(bool show)
		{
			cboDatePattern.Visible = show;
			label9.Visible = show;
			textBoxUserName.Visible = show;
		}
		#endregion

		/// <summary>
		/// Builds the search filter from the current control values and the options. The New button
		/// also uses it to pick a default type.
		/// </summary>
		private ObjectBrowserFilter LoadFilter()
		{
			ObjectBrowserFilter filter = new ObjectBrowserFilter();

			filter.Pattern = textBox1.Text;

			// User filter
			if (chkModified.Checked)
			{
				filter.UserName = textBoxUserName.Text;
			}
			else
			{
				filter.UserName = "";
			}

			// Type filter
			filter.Types.Clear();
			filter.Namespaces.Clear();
			if (cboType.SelectedItem != null)
			{
				SelectObjectDialogCategory category = (SelectObjectDialogCategory)cboType.SelectedItem.DataValue;
				filter.Namespaces.AddRange(category.Namespaces);

				// Caller types and category types combine as follows. Both non-empty gives their
				// intersection, so {A, B} and {B, C} gives {B}. If only one is non-empty, it is
				// used alone. If both are empty, or the intersection is empty, Types stays empty.
				if (m_Options.ObjectTypes.Count > 0 && category.Types.Count > 0)
				{
					filter.Types.AddRange(m_Options.ObjectTypes.Intersect(category.Types));
				}
				else if (m_Options.ObjectTypes.Count > 0)
				{
					filter.Types.AddRange(m_Options.ObjectTypes);
				}
				else if (category.Types.Count > 0)
				{
					filter.Types.AddRange(category.Types);
				}
			}
			else
			{
				// With no type selected, only the caller's types apply.
				if (m_Options.ObjectTypes.Count > 0)
				{
					filter.Types.AddRange(m_Options.ObjectTypes);
				}
			}

			// Category filter
			filter.Categories.Clear();
			// An item whose display text starts with "*" means no category restriction.
			if (cboCategory.SelectedItem != null && !cboCategory.SelectedItem.DisplayText.StartsWith("*"))
			{
				filter.Categories.Add(cboCategory.SelectedItem.DataValue as KBCategory);
			}

			//Module/Folder filter
			filter.Modules.Clear();
			filter.Folders.Clear();
			// The parent filter applies only when the module/folder filter is shown and a value
			// other than KBObject.Null is set. A Folder is checked before a Module.
			if (m_Options.ShowModuleFolderFilter && editParent.Value != KBObject.Null)
			{
				Folder f = editParent.Value as Folder;
				if (f != null)
				{
					filter.Folders.Add(f);
				}
				else
				{
					Module m = editParent.Value as Module;
					if (m != null)
						filter.Modules.Add(m);
				}
			}

			// Modules
			filter.ShowOnlyRootModule = m_Options.ShowOnlyRootModule;
			filter.HideInterfaceObjects = m_Options.HideInterfaceObjects;
			filter.ShowModuleInterfaces = m_Options.ShowModuleInterfaces;

			// Filters filter
			filter.CustomFilters.Clear();
			if (m_Options.Filters.Count > 0)
			{
				filter.CustomFilters.AddRange(m_Options.Filters);
			}

			// Date filter
			if (chkModified.Checked)
			{
				if (cboDatePattern.SelectedItem != null)
				{
					// The pattern's DataValue string ("1", "2" or "3" in the designer items) is
					// parsed as a DateFilter value and paired with the editor's date.
					filter.DateFilter = (DateFilter)Enum.Parse(typeof(DateFilter), cboDatePattern.SelectedItem.DataValue.ToString());
					filter.DateTime = DateTimeEditor1.DateTime;
				}
				else
				{
					filter.DateFilter = DateFilter.None;
				}
			}
			else
			{
				// With the modified filter off there is no date restriction, and DateTime is set
				// to now.
				filter.DateFilter = DateFilter.None;
				filter.DateTime = DateTime.Now;
			}

			return filter;
		}

		/// <summary>
		/// Every reload path ends here. It runs on the UI thread, clears the list and count, and
		/// starts a new asynchronous search.
		/// </summary>
		private void StartLoading()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(StartLoading));
				return;
			}

			// The previous search is cancelled before the disposal check, so a closed dialog still
			// stops it.
			m_CurrentHelper?.Cancel();

			if (IsDisposed)
			{
				m_CurrentHelper = null;
				return;
			}

			// OK stays disabled until a final result arrives in UpdateControl.
			OK.Enabled = false;

			// Force objects to reload (so cache can be disposed if needed)
			objectSelectorControl1.StartLoading();
			label8.Text = string.Empty;

			// The helper reports back through this dialog's IObjectBrowser members.
			m_CurrentHelper = new ObjectBrowserHelper(this);
			ObjectBrowserOptions options = new ObjectBrowserOptions(LoadFilter());
			options.BrowseFrom = m_Options.SelectFrom;
			options.LoadAllDates = false;
			m_CurrentHelper.LoadObjectsAsync(options, null);
		}

		#region IObjectBrowser Members

		/// <summary>
		/// May be called repeatedly with partial results, replacing the grid's objects each time.
		/// Only the final call reselects CurrentValue and enables OK.
		/// </summary>
		void IObjectBrowser.UpdateControl(ObjectBrowserHelperResult result)
		{
			objectSelectorControl1.Objects = result.Items;
			if (result.Items.Count > 0)
			{
				UpdateWithData(result);
			}
			else
			{
				UpdateEmpty();
			}

			if (!result.IsPartialResult)
			{
				if (m_Options.CurrentValue != KBObject.Null)
					objectSelectorControl1.SetSelection(new List<KBObject>() { m_Options.CurrentValue });

				OK.Enabled = true;
			}
		}

		private void UpdateWithData(ObjectBrowserHelperResult result)
		{
			objectSelectorControl1.FinishWithData();
			// Partial results use the "loading" wording of the count message.
			if (result.IsPartialResult)
				label8.Text = Messages.FormatMatchingObjectsLoading(objectSelectorControl1.Objects.Count);
			else
				label8.Text = Messages.FormatMatchingObjects(objectSelectorControl1.Objects.Count);
		}

		private void UpdateEmpty()
		{
			objectSelectorControl1.FinishEmpty();
			label8.Text = string.Empty;
		}

		#endregion

		#region Click events

		/// <summary>
		/// Passes the current grid selection, with true, to the object service's Delete.
		/// </summary>
		private void Delete_Click(object sender, EventArgs e)
		{
			List<KBObject> current = objectSelectorControl1.GetSelection();
			UIServices.Objects.Delete(current, true);
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			objectSelectorControl1.SelectAll();
		}

		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Handle toolbars date click events
			ObjectBrowserUIHelper.HandleDateTimeTool(this, e);
		}

		/// <summary>
		/// Tab from the pattern box goes to the first visible control among the date editor, the
		/// user-name box and chkModified. Tab with modifiers keeps the default handling.
		/// </summary>
		private void textBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Used to 'Tab' to next control after textBox1
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None)
			{
				if (DateTimeEditor1.Visible)
				{
					DateTimeEditor1.Focus();
				}
				else if (textBoxUserName.Visible)
				{
					textBoxUserName.Focus();
				}
				else
				{
					chkModified.Focus();
				}
			}
		}

		/// <summary>
		/// When neither the date editor nor the user-name box is visible, Tab from chkModified
		/// jumps to the grid.
		/// </summary>
		private void chkModified_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Used to 'Tab' to next control after chkModified
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None && (!DateTimeEditor1.Visible && !textBoxUserName.Visible))
			{
				objectSelectorControl1.DataGrid.Focus();
			}
		}

		private void DateTimeEditor1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Used to 'Tab' to next control after DateTimeEditor1
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None)
			{
				objectSelectorControl1.DataGrid.Focus();
			}
		}

		private void textBoxUserName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Used to 'Tab' to next control after textBoxUserName
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None && (!DateTimeEditor1.Visible))
			{
				objectSelectorControl1.DataGrid.Focus();
			}
		}

		/// <summary>
		/// Tab from the grid cycles focus back to the type combo.
		/// </summary>
		private void DataGrid_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Used to 'Tab' to TypeFilter when Tab is pressed
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None)
			{
				// mark as an input key so that the control will get a KeyDown event
				cboType.Focus();
				e.IsInputKey = true;
			}
		}

		/// <summary>
		/// Paired with IsInputKey above. The grid now receives KeyDown for Tab, and suppressing it
		/// keeps the grid from acting on the key as well.
		/// </summary>
		void DataGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None)
			{
				e.SuppressKeyPress = true;
			}
		}

		#endregion

		#region IObjectBrowserUI Members

		/// <summary>
		/// The wait cursor is shown over the result list only.
		/// </summary>
		bool IObjectBrowser.UseWaitCursor
		{
			set { objectSelectorControl1.UseWaitCursor = value; }
		}

		/// <summary>
		/// These two members let ObjectBrowserUIHelper, which receives this dialog, reach the date
		/// editor and the type combo.
		/// </summary>
		UltraDateTimeEditor IObjectBrowserUI.DateTimeEditor
		{
			get { return DateTimeEditor1; }
		}

		UltraComboEditor IObjectBrowserUI.ComboTypes
		{
			get { return cboType; }
		}

		#endregion

		/// <summary>
		/// Set only by the New button, so OnClosing keeps the new object as the selection instead
		/// of the grid's.
		/// </summary>
		private bool IsNewObject { get; set; }
		/// <summary>
		/// The create dialog gets a preset type only when the current filter narrows to exactly one
		/// type. A cancelled creation (KBObject.Null) leaves this dialog open.
		/// </summary>
		private void btnNewObject_Click(object sender, EventArgs e)
		{
			ObjectBrowserFilter filter = LoadFilter();

			CreateObjectOptions options = new CreateObjectOptions();
			options.OpenAfterwards = false;
			if(filter.Types.Count == 1)
			{
				options.Type = filter.Types[0];
			}

			KBObject newObject = UIServices.NewObjectDialog.CreateObject(options);
			if (newObject != KBObject.Null)
			{
				IsNewObject = true;
				m_CurrentSelection = new List<KBObject>();
				m_CurrentSelection.Add(newObject);
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// The rows and cards boxes form a mutually exclusive pair with one always on. Trace: with
		/// rows on, the user checks cards; the cards handler sets the cards layout, finds both
		/// checked and unchecks rows. The rows handler then swaps its image, finds the two differ
		/// and focuses the grid.
		/// </summary>
		private void chkRowsLayout_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRowsLayout.Checked)
			{
				objectSelectorControl1.SetRowsLayout();
				chkRowsLayout.Image = Properties.Resources.DetailLayoutEnabled.ToBitmap();
            }
            else
            {
				chkRowsLayout.Image = Properties.Resources.DetailLayoutDisabled.ToBitmap();
            }

			// Equal states mean the user just changed this box. Flipping the other box re-enters
			// its handler, which finds them different and only focuses the grid.
			if(chkCardsLayout.Checked == chkRowsLayout.Checked)
			{
				chkCardsLayout.Checked = !chkRowsLayout.Checked;
			}
			else
			{
				objectSelectorControl1.DataGrid.Focus();
			}
		}

		/// <summary>
		/// Same Tab rule as chkModified: the grid takes focus when no date or user-name control is
		/// visible.
		/// </summary>
		private void chkRowsLayout_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None && (!DateTimeEditor1.Visible && !textBoxUserName.Visible))
			{
				objectSelectorControl1.DataGrid.Focus();
			}

		}

		/// <summary>
		/// Mirror of chkRowsLayout_CheckedChanged. Unchecking cards while rows is off re-checks
		/// rows, which restores the rows layout.
		/// </summary>
		private void chkCardsLayout_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCardsLayout.Checked)
			{
				objectSelectorControl1.SetCardsLayout();
				chkCardsLayout.Image = Properties.Resources.CardsLayoutEnabled.ToBitmap();
			}
			else
			{
				chkCardsLayout.Image = Properties.Resources.CardsLayoutDisabled.ToBitmap();
			}

			if (chkRowsLayout.Checked == chkCardsLayout.Checked)
			{
				chkRowsLayout.Checked = !chkCardsLayout.Checked;
			}
			else
			{
				objectSelectorControl1.DataGrid.Focus();
			}
		}

		private void chkCardsLayout_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.None && (!DateTimeEditor1.Visible && !textBoxUserName.Visible))
			{
				objectSelectorControl1.DataGrid.Focus();
			}
		}
	}
}
