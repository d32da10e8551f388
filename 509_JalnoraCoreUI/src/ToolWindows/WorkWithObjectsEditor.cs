/*
 * Shows a searchable, filterable list of knowledge base objects. LoadFilter reads the pattern,
 * search, type, category, parent and modified-date controls into an ObjectBrowserFilter.
 * StartLoading hands that filter to a new ObjectBrowserHelper, which loads asynchronously and
 * reports back through IObjectBrowser.UpdateControl. Filter edits, model switches, cache updates
 * and type-specific filter changes all end in LoadObjects, which cancels any load already running
 * before starting another. A single selected row raises ChangeSelectedEvent and shows a preview
 * control for its type; preview and filter controls are created once per type id and cached.
 * FinishDialog writes filter settings, column layout and a working set of object names to an XML
 * file in the KB user directory, and LoadConfig reads them back with change handlers detached so
 * restoring values does not start reloads.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Controls;
using Infragistics.Win;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinScrollBar;
using Jalnora.Common.Helpers.Dates;
using System.ComponentModel;
using System.Linq;
using Jalnora.Common.Controls.Basic;
using System.Collections;
using Jalnora.Common.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// Implements IObjectBrowser so the helper can push results and set the wait cursor,
	/// IObjectBrowserUI so ObjectBrowserUIHelper can reach the date editor and type combo, and
	/// INotifyObjectLoaded so the stored selection can be re-applied after a load.
	/// </summary>
	internal class WorkWithObjectsEditor : UserControl, IObjectBrowser, IObjectBrowserUI, INotifyObjectLoaded
	{
		/// <summary>
		/// The helper for the load in progress, if any. StartLoading and FinishDialog cancel it
		/// before replacing it or closing.
		/// </summary>
		private ObjectBrowserHelper m_CurrentHelper;
		/// <summary>
		/// Row cap passed as LimitObjectCount while the object cache is unavailable and the grid
		/// has never been sorted; otherwise 0 is passed. For example, with no cache and no sort, a
		/// filter matching 500 objects is requested with a limit of 200.
		/// </summary>
		private const int LOAD_LIMIT_NO_CACHE = 200;
		public delegate void ChangeSelectedEventHandler(object sender, SelectedEventArgs e);
		/// <summary>
		/// Raised with a fresh List copy of the grid selection on entry and on every selection
		/// update.
		/// </summary>
		public event ChangeSelectedEventHandler ChangeSelectedEvent;

		/// <summary>
		/// Objects added by drag and drop or restored from config. SaveConfig persists their names
		/// and types. Duplicates are rejected by calling Contains with a new ObjectBrowserItem, so
		/// this depends on that type's equality.
		/// </summary>
		private List<ObjectBrowserItem> m_CurrentWorkingSet = new List<ObjectBrowserItem>();
		/// <summary>
		/// The selection last published to listeners. SelectedObjects exposes it and
		/// NotifyObjectsLoaded re-applies it. FinishDialog resets it to an empty list.
		/// </summary>
		private List<KBObject> m_CurrentSelection;
		private KBObject m_LastSelected;
		/// <summary>
		/// Preview controls keyed by object type id, so each type's preview is built once and
		/// reused. A type with no preview control is not stored and is asked for again on the next
		/// selection.
		/// </summary>
		private Dictionary<Guid, Control> m_ControlByType = new Dictionary<Guid, Control>();
		/// <summary>
		/// Filter controls keyed by type id. FilterChanged is hooked only when a control is first
		/// cached, so it is never subscribed twice.
		/// </summary>
		private Dictionary<Guid, Control> m_FiltersByType = new Dictionary<Guid, Control>();
		
		/// <summary>
		/// Guid of the model whose combos and config were last loaded. It stops the model-changed
		/// and KB-opened handlers from reloading the same model twice.
		/// </summary>
		private Guid LastModelLoadedGuid = Guid.Empty;

		/// <summary>
		/// The button that was pressed on the grid outside its scrollbars, or None after mouse up.
		/// A drag starts only while this same button is still held.
		/// </summary>
		private MouseButtons c_blnGrid1MouseDown;
		/// <summary>
		/// Set once the user sorts by any column. From then on loads are uncapped, even without the
		/// cache.
		/// </summary>
		private bool isSorted = false;
		private const bool showDatesColumns = false;

		/// <summary>
		/// Gives one TextChanged source for the pattern, search and user name boxes. LoadConfig
		/// detaches it while it restores their text.
		/// </summary>
		private readonly TextBoxDelay m_TextBoxEventNotifier;

		public WorkWithObjectsEditor()
		{
			InitializeComponent();

			objectSelectorControl1.KeepsMarkedSupported = true;
			InitializeCombos();
            
			// The preview pane starts collapsed. UpdateSelectedObjects opens it only when the
			// selected type has a preview control.
			splitContainer1.Panel2Collapsed = true;
            splitContainer1.Panel2.Hide();
			objectSelectorControl1.DoubleClickedRow += new EventHandler(objectSelectorControl1_DoubleClickedRow);

			// The filter panel has no height until advanced mode shows a type that has a filter
			// control.
			filtersPanelContainer.Height = 0;

			textBox1.Focus();
			textBox1.SelectAll();
			newObject.Visible = false;

			// Skipped when the control is hosted by the designer. Otherwise the control registers
			// with the events service and follows current-model changes.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				Jalnora.Architecture.Common.Events.EventsService.Events.Participate(this);
				UIServices.KB.CurrentModelChanged += KB_CurrentModelChanged;
			}

			// advanced is still false here, so this hides category, search, descendants and
			// modified controls. The parent editor stays hidden unless the type selector has been
			// hidden.
			ShowAdvancedControls();

			objectSelectorControl1.SelectionChanged += new EventHandler(objectSelectorControl1_SelectionChanged);
			objectSelectorControl1.DataGrid.MouseUp += new MouseEventHandler(ultraGrid1_MouseUp);
			objectSelectorControl1.DataGrid.MouseDown += new MouseEventHandler(ultraGrid_MouseDown);
			objectSelectorControl1.DataGrid.MouseMove += new MouseEventHandler(ultraGrid1_MouseMove);
			objectSelectorControl1.DataGrid.DisplayLayout.GroupByBox.Hidden = true;

			objectSelectorControl1.DataGrid.BeforeSortChange += DataGrid_BeforeSortChange;

			// The null-conditional guards a null first band, and Exists guards a missing column,
			// before SpecifiedDate is hidden.
			if (objectSelectorControl1.DataGrid.DisplayLayout.Bands[0]?.Columns.Exists("SpecifiedDate") ?? false)
				objectSelectorControl1.DataGrid.DisplayLayout.Bands[0].Columns["SpecifiedDate"].Hidden = true;

			this.Enter += WorkWithObjectsEditor_Enter;
			btnSelectAll.Enabled = false;

			// The notifier is created last, so text set earlier in the constructor does not start
			// a load.
			m_TextBoxEventNotifier = new TextBoxDelay(textBox1, textBoxSearch, textBoxUserName);
			m_TextBoxEventNotifier.TextChanged += Filter_ContentChanged;
		}

		/// <summary>
		/// Selects the type entry whose text matches exactly; an unknown name leaves the combo
		/// unchanged. The filter panel is refreshed before SelectedIndex is set. Setting it also
		/// runs ComboType_SelectionChanged when that handler is attached, and it is not attached
		/// during LoadConfig.
		/// </summary>
		internal void SetType(string type)
		{
			int index = cboType.FindStringExact(type);

			if (index >= 0)
			{
				UpdateFiltersContainer(cboType.Items[index]);
				cboType.SelectedIndex = index;
			}
		}

		private bool typeSelectorHidden = false;
		/// <summary>
		/// Acts only when the selected category holds exactly one type. It then puts the parent
		/// editor where the type combo was and moves the advanced button to its right. Types
		/// flagged HasInterfaces get module-only selection. The label and folder setting update on
		/// every call, but the layout moves only once, guarded by typeSelectorHidden.
		/// </summary>
		internal void HideTypeSelector()
		{
			SelectObjectDialogCategory selected = cboType.SelectedItem?.DataValue as SelectObjectDialogCategory;

			if (selected?.Types?.Count == 1)
			{
				bool foldersSupported = !selected.Types[0].Flags.HasFlag(ObjectTypeFlags.HasInterfaces);

				if (foldersSupported)
					label2.Text = Jalnora.Architecture.Common.Resources.Messages.ModuleOrFolderLabel;
				else
					label2.Text = Jalnora.Architecture.Common.Resources.Messages.ModuleLabel;
				editParent.IncludeFolders = foldersSupported;

				if (!typeSelectorHidden)
				{
					label3.Visible = false;
					cboType.Visible = false;
					editParent.Visible = true;
					editParent.Location = cboType.Location;
					btnAdvanced.Left = editParent.Left + editParent.Width;
				}

				typeSelectorHidden = true;
			}
		}

		/// <summary>
		/// Shows the filter control of the category's first type, creating and caching it on first
		/// use. Filters are reloaded for the current model each time, while height is given only in
		/// advanced mode. A category with no types, or a type with no filter control, empties the
		/// panel and sets its height to zero.
		/// </summary>
		private void UpdateFiltersContainer(ValueListItem item)
		{
			var selectedCategory = (SelectObjectDialogCategory)item.DataValue;

		
			if (selectedCategory.Types.Count > 0)
			{
				var selectorType = selectedCategory.Types[0];

				Control filterControl;

				if (!m_FiltersByType.TryGetValue(selectorType.Id, out filterControl))
				{

					// Any control cached here is expected to implement IObjectFilter, because the
					// cast below is used for FilterChanged.
					filterControl = (UIServices.Objects as IObjectsPreview).GetFiltersControl(selectorType.Id);

					if (filterControl != null)
					{
						m_FiltersByType[selectorType.Id] = filterControl;
						filterControl.Dock = DockStyle.Fill;
						(filterControl as IObjectFilter).FilterChanged += WorkWithObjectsEditor_FilterChanged;
					}
				}

				if (filterControl != null)
				{
					// The panel is refilled only when it is empty or holds a different single
					// control. This keeps an already shown filter control in place, with its
					// state. With two or more children nothing is replaced.
					if (filtersPanelContainer.Controls.Count == 0 ||
						(filtersPanelContainer.Controls.Count == 1 &&
						(!ReferenceEquals(filtersPanelContainer.Controls[0], filterControl))))
					{
						filtersPanelContainer.Controls.Clear();
						filtersPanelContainer.Controls.Add(filterControl);
					}

					IObjectFilter objectFilter = filterControl as IObjectFilter;

					if (objectFilter != null)
					{
						// Outside advanced mode the control is swapped in but the panel height is
						// left as it is; btnAdvanced_Click opens it later.
						if (advanced)
						{
							filtersPanelContainer.Height = ScreenDPI.ScaleHeight(44);
						}
						objectFilter.LoadFilters(UIServices.KB.CurrentModel);
					}
				}
				else
				{
					filtersPanelContainer.Controls.Clear();
                    filtersPanelContainer.Height = 0;
				}
			}
			else
			{
				filtersPanelContainer.Controls.Clear();
				filtersPanelContainer.Height = 0;
			}
		}

		/// <summary>
		/// A type-specific filter edit reruns the whole query with the new IObjectFilter state.
		/// </summary>
		private void WorkWithObjectsEditor_FilterChanged(object sender, EventArgs e)
		{
			LoadObjects();
		}

		/// <summary>
		/// Any sort with at least one column sets isSorted for good. Without the cache, the rows on
		/// screen were loaded under the 200 cap, so the sort triggers a reload that is now
		/// uncapped.
		/// </summary>
		void DataGrid_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
		{
			if (e.SortedColumns.Count > 0)
			{
				isSorted = true;

				if (!UIServices.Objects.Cache.IsAvailable)
				{
					LoadObjects();
				}
			}
		}

		/// <summary>
		/// Publishes the grid selection when focus enters from outside, then runs the full
		/// selection update. That update publishes again, so listeners receive the selection twice.
		/// </summary>
		void WorkWithObjectsEditor_Enter(object sender, EventArgs e)
		{
			if (!ContainsFocus)
			{
				List<KBObject> selection = new List<KBObject>(objectSelectorControl1.GetSelection());
				ChangeSelectedEvent(this, new SelectedEventArgs(selection));
				m_CurrentSelection = selection;
				UpdateSelectedObjects(objectSelectorControl1);
			}
		}

		/// <summary>
		/// Selection changes made while focus is elsewhere are ignored; the Enter handler publishes
		/// the selection when the user returns.
		/// </summary>
		void objectSelectorControl1_SelectionChanged(object sender, EventArgs e)
		{
			if (!ContainsFocus)
				return;

			UpdateSelectedObjects(objectSelectorControl1);
		}

		/// <summary>
		/// With exactly one object selected, this remembers it, gets or reuses the preview control
		/// for its type, and shows the object in it. With zero or several objects it only publishes
		/// the selection and leaves the preview pane unchanged. The explorer bar is rebuilt in
		/// every case.
		/// </summary>
		public void UpdateSelectedObjects(ObjectSelectorControl objectSelectorControl)
		{
			List<KBObject> selection = new List<KBObject>(objectSelectorControl.GetSelection());
			if (selection.Count == 1)
			{
				ChangeSelectedEvent(this, new SelectedEventArgs(selection));
				m_CurrentSelection = selection;
				m_LastSelected = selection[0];
				Control control;
				if (!m_ControlByType.TryGetValue(m_LastSelected.Type, out control))
				{
					control = (UIServices.Objects as IObjectsPreview).GetPreviewControl(m_LastSelected.Type);
					if (control != null)
					{
						m_ControlByType[m_LastSelected.Type] = control;
						control.Dock = DockStyle.Fill;
					}
				}
				if (control != null)
				{
					// Same swap rule as the filter panel: the control is replaced only if the
					// panel is empty or holds a different single control.
					if (previewPanel.Controls.Count == 0 ||
						(previewPanel.Controls.Count == 1 &&
						(!ReferenceEquals(previewPanel.Controls[0], control))))
					{
						previewPanel.Controls.Clear();
						previewPanel.Controls.Add(control);
					}

					// If the control does not implement IObjectPreview, it is added to the panel
					// but the pane keeps its current collapsed state.
					IObjectPreview preview = control as IObjectPreview;
					if (preview != null)
					{
						splitContainer1.Panel2Collapsed = false;
                        splitContainer1.Panel2.Show();
						preview.Show(new List<KBObject>() { m_LastSelected });					
					}
				}
				else
				{
					// The selected type has no preview control, so the pane is collapsed, emptied
					// and given zero width.
					splitContainer1.Panel2Collapsed = true;
					splitContainer1.Panel2.Hide();
					previewPanel.Controls.Clear();
					previewPanel.Width = 0;

				}
			}
			else
			{
				ChangeSelectedEvent(this, new SelectedEventArgs(selection));
				m_CurrentSelection = selection;
			}
			LoadExplorerBar();
		}

		public bool GridContainsFocus()
		{
			return objectSelectorControl1.ContainsFocus;
		}
	
		/// <summary>
		/// Re-posts itself to the UI thread when raised elsewhere. A non-null model with a new guid
		/// reloads combos, saved config and objects, then records the guid. A null model only calls
		/// LoadObjects, which returns at once when no KB is open. Switching to a model whose guid
		/// was already loaded does nothing.
		/// </summary>
		void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			if(UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action<KBModel, KBModel>(KB_CurrentModelChanged), previousModel, model);
				return;
			}

			if ((model != null) && (LastModelLoadedGuid != model.Guid))
			{
				LoadCombos();
				LoadConfig();
				LoadObjects();
				LastModelLoadedGuid = model.Guid;
			}
			if (model == null)
			{
				LoadObjects();
			}
			
		}

		/// <summary>
		/// Marshals to the UI thread, then passes the deleted objects to UpdateMarked with true
		/// instead of reloading the list.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObjects")]
		void ArchitectureAfterDeleteKBObjects(object sender, KBObjectCollectionEventArgs args)
		{
			if(UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action<object, KBObjectCollectionEventArgs>(ArchitectureAfterDeleteKBObjects), sender, args);
				return;
			}
			if (args.Objects != null)
			{
				List<KBObject> list = args.Objects.ToList<KBObject>();
				objectSelectorControl1.UpdateMarked(list, true);
			}

		}

		/// <summary>
		/// Null is checked before marshalling, so an event without an object never reaches the UI
		/// thread. A saved object goes to UpdateMarked with false.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (args.KBObject != null)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke(new Action<object, KBObjectEventArgs>(OnAfterSaveKBObject), sender, args);
					return;
				}
				objectSelectorControl1.UpdateMarked(args.KBObject, false);
			}
		}

		/// <summary>
		/// Joins the opened KB's own event scope. It then loads combos, config and objects for the
		/// design model unless that model's guid is already recorded.
		/// </summary>
		[EventSubscription("event://UI/AfterOpenKB")]
		public void UI_AfterOpenKB(object sender, KBEventArgs args)
		{
			if(UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action<object, KBEventArgs>(UI_AfterOpenKB), sender, args);
				return;
			}

			(args.KB).Events.Participate(this);
			if (args.KB.DesignModel != null  && LastModelLoadedGuid != args.KB.DesignModel.Guid)
			{
				LoadCombos();
				LoadConfig();
				LoadObjects();
				LastModelLoadedGuid = args.KB.DesignModel.Guid;
			}
		}

		/// <summary>
		/// Category items are loaded again only for Updated events that touch folders or
		/// categories. Every cache event then re-attaches combo handlers (a no-op if they are
		/// attached), captures the selection and reloads; NotifyObjectsLoaded can restore that
		/// captured selection.
		/// </summary>
		[EventSubscription("event://UI/AfterUpdateCache")]
		public void UI_AfterUpdateCache(object sender, UpdateCacheEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action<object, UpdateCacheEventArgs>(UI_AfterUpdateCache), sender, args);
				return;
			}

			if (args.Type == UpdateCacheEventArgs.UpdateType.Updated && UIServices.KB.CurrentModel != null)
			{
				if (args.ContainsType(KBObjectClasses.Folder) || args.ContainsType(KBObjectClasses.Category))
				{
					LoadFilterCombo(this.cboCategory, UIServices.KB.CurrentModel.Objects.GetAll(EntityType.BuiltInType.Category));
				}
			}

			InitializeCombos();
			m_CurrentSelection = objectSelectorControl1.GetSelection();
			LoadObjects();
		}

		/// <summary>
		/// Prepares the control each time the dialog opens. It fills the type and category combos,
		/// matches modified/date visibility to the checkbox, sets the date format and builds the
		/// explorer bar.
		/// </summary>
		public void CreateDialog()
		{
			objectSelectorControl1.MultipleSelection = true;
			if (!objectSelectorControl1.MultipleSelection)
			{
				btnSelectAll.Visible = false;
			}

			LoadCombos();

			if (chkModified.Checked)
			{
				ShowHideModifiedControls(true);
				// Date controls appear only when the modified filter is on and the selected
				// pattern's data value is "1".
				ShowHideDateControls(cboDatePattern.SelectedItem != null && cboDatePattern.SelectedItem.DataValue.ToString() == "1");
			}
			else
			{
				ShowHideModifiedControls(false);
				ShowHideDateControls(false);
			}

			DateTimeEditor1.FormatString = DateHelper.DateToStringPattern();
			LoadExplorerBar();
		}

		/// <summary>
		/// Guards InitializeCombos so the handlers are attached only once. ReleaseCombos clears the
		/// flag so a later cache update can attach them again.
		/// </summary>
		bool m_InitializedCombos = false;
		private void InitializeCombos()
		{
			if (!m_InitializedCombos)
			{
				cboCategory.Appearance.Image = Jalnora.Architecture.Common.Resources.Icons.Category;
				cboType.SelectionChanged += ComboType_SelectionChanged;
				cboCategory.SelectionChanged += ComboFilter_SelectionChanged;
				editParent.ValueChanged += ComboFilter_SelectionChanged;
				cboDatePattern.SelectionChanged += ComboFilter_DateSelectionChanged;

				m_InitializedCombos = true;
			}
		}

		private void ReleaseCombos()
		{
			m_InitializedCombos = false;
			cboType.SelectionChanged -= ComboType_SelectionChanged;
			cboCategory.SelectionChanged -= ComboFilter_SelectionChanged;
			editParent.ValueChanged -= ComboFilter_SelectionChanged;
			cboDatePattern.SelectionChanged -= ComboFilter_DateSelectionChanged;
		}

		/// <summary>
		/// Needs a current model; without one, both combos keep their existing items.
		/// </summary>
		private void LoadCombos()
		{
			if (UIServices.KB.CurrentModel == null)
				return;

			LoadTypesCombo();

			LoadFilterCombo(this.cboCategory, UIServices.KB.CurrentModel.Objects.GetAll(Jalnora.Udm.Framework.EntityType.BuiltInType.Category));
		}

		/// <summary>
		/// The type handler is detached while the combo fills, so filling it starts no load. The
		/// finally puts it back even if filling throws. The added type filter accepts every type.
		/// </summary>
		private void LoadTypesCombo()
		{
			cboType.SelectionChanged -= ComboType_SelectionChanged;

			try
			{
				SelectObjectOptions options = SelectObjectOptions.Default;
				options.ObjectTypesFilters.Add(delegate
				{
					return true;
				}
					);

				ObjectBrowserUIHelper.LoadTypesCombo(this, options);
			}
			finally
			{
				cboType.SelectionChanged += ComboType_SelectionChanged;
			}
		}

		/// <summary>
		/// Adds the "all" entry before the objects, with the selection handler detached so filling
		/// causes no reload.
		/// </summary>
		private void LoadFilterCombo(UltraComboEditor combo, IEnumerable<KBObject> objects)
		{
			combo.SelectionChanged -= ComboFilter_SelectionChanged;

			try
			{
				combo.Items.Add(Core.UI.Resources.General.CategoryAll);
				ObjectBrowserUIHelper.LoadFilterCombo(combo, objects);
			}
			finally
			{
				combo.SelectionChanged += ComboFilter_SelectionChanged;
			}
		}

		[Browsable(false)]
		public List<KBObject> SelectedObjects
		{
			get { return m_CurrentSelection; }
		}

		[Browsable(false)]
		public KBObject SelectedObject
		{
			// The first object of the stored selection, or null when that selection is empty.
			get { return (SelectedObjects.Count > 0 ? SelectedObjects[0] : null); }
		}

		/// <summary>
		/// Down arrow moves focus from the pattern box into the grid and suppresses the key so the
		/// text box does not act on it.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
			{
				objectSelectorControl1.Focus();
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Opens the object's current version only when exactly one row is selected.
		/// </summary>
		private void objectSelectorControl1_DoubleClickedRow(object sender, EventArgs e)
		{
			List<KBObject> selection = new List<KBObject>(objectSelectorControl1.GetSelection());
			
			if (selection.Count == 1)
			{
				KBObject kbObject = selection[0];
				if (kbObject != null) UIServices.Objects.Open(kbObject, OpenDocumentOptions.CurrentVersion);
			}
		}

		/// <summary>
		/// Cancels any load and saves options before anything is cleared, because SaveConfig reads
		/// the live controls and the working set. It then detaches combo handlers and empties
		/// selection, working set, grid, categories and parent.
		/// </summary>
		public void FinishDialog(Guid id)
		{
			if (m_CurrentHelper != null)
			{
				m_CurrentHelper.Cancel();
			}
			SaveOptionsToConfig(id);
			ReleaseCombos();

			m_LastSelected = null;
			m_CurrentSelection = new List<KBObject>();
			m_CurrentWorkingSet = new List<ObjectBrowserItem>();
			objectSelectorControl1.SetSelection(new List<KBObject>());

			objectSelectorControl1.Objects = null;

			ClearFilterCombo(cboCategory);

			editParent.Clear();
		}

		/// <summary>
		/// Keeps the existing "all" item object and drops every other item. If no "all" item is
		/// found, the combo ends up empty.
		/// </summary>
		private void ClearFilterCombo(UltraComboEditor combo)
		{
			combo.SelectionChanged -= ComboFilter_SelectionChanged;

			try
			{
				int categoryAllIndex = combo.FindStringExact(Core.UI.Resources.General.CategoryAll);
				ValueListItem categoryAllItem = categoryAllIndex >= 0 ? combo.Items[categoryAllIndex] : null;

				combo.Items.Clear();

				if (categoryAllItem != null)
				{
					combo.Items.Add(categoryAllItem);
				}
			}
			finally
			{
				combo.SelectionChanged += ComboFilter_SelectionChanged;
			}
		}

		private void SaveOptionsToConfig(Guid id)
		{
			SaveConfig(id);
		}

		/// <summary>
		/// Common entry point for every reload. Does nothing while no KB is open.
		/// </summary>
		public void LoadObjects()
		{
			if (UIServices.KB.CurrentKB == null)
				return;

			StartLoading();
		}

		private void Filter_ContentChanged(object sender, EventArgs e)
		{
			LoadObjects();
		}

		private void ComboFilter_SelectionChanged(object sender, EventArgs e)
		{
			LoadObjects();
		}

		/// <summary>
		/// With a single-type category, hides the Type column, shows the new-object button unless
		/// the type has AbstractModule, and names the type in the no-match text. The Module column
		/// is hidden when that single type has no module association. The reload runs even when
		/// nothing is selected.
		/// </summary>
		private void ComboType_SelectionChanged(object sender, EventArgs e)
		{
            if(cboType.SelectedItem != null)
            { 
			    UpdateFiltersContainer(cboType.SelectedItem);

			    var selected = (SelectObjectDialogCategory)cboType.SelectedItem.DataValue;

			    if (selected != null)
			    {
				    if (selected.Types.Count == 1)
				    {
					    objectSelectorControl1.DataGrid.DisplayLayout.Bands[0].Columns["Type"].Hidden = true;

					    if (((selected.Types[0].Flags & ObjectTypeFlags.AbstractModule) == ObjectTypeFlags.AbstractModule))
					    {
						    newObject.Visible = false;
					    }
					    else
					    {
						    newObject.Visible = true;
					    }
					    objectSelectorControl1.SetNoMatchesText(Core.UI.Resources.Messages.FormatNoMatchingType(selected.Types[0].Description));
				    }
				    else
				    {
					    objectSelectorControl1.DataGrid.DisplayLayout.Bands[0].Columns["Type"].Hidden = false;
					    objectSelectorControl1.ResetNoMatchesText();
				    }

				    bool moduleHidden = selected.Types.Count == 1 &&
					    selected.Types[0].ModuleAssociation == ModuleAssociation.NotApplicable;

				    objectSelectorControl1.DataGrid.DisplayLayout.Bands[0].Columns["Module"].Hidden = moduleHidden;
			    }
            }

			LoadObjects();
		}

		/// <summary>
		/// A change of date pattern matters only while the modified filter is on; otherwise
		/// LoadFilter ignores the pattern.
		/// </summary>
		private void ComboFilter_DateSelectionChanged(object sender, EventArgs e)
		{
			if (chkModified.Checked)
			{
				ShowHideDateControls(cboDatePattern.SelectedItem != null && cboDatePattern.SelectedItem.DataValue.ToString() == "1");
				LoadObjects();
			}
		}

		/// <summary>
		/// Reloads only when a date pattern is selected or a user name is typed. Otherwise the
		/// filter carries no date or user condition either way.
		/// </summary>
		private void chkModified_CheckedChanged(object sender, EventArgs e)
		{
			if (chkModified.Checked)
			{
				ShowHideModifiedControls(true);
				ShowHideDateControls(cboDatePattern.SelectedItem != null && cboDatePattern.SelectedItem.DataValue.ToString() == "1");
			}
			else
			{
				ShowHideModifiedControls(false);
				ShowHideDateControls(false);
			}

			if ((cboDatePattern.SelectedItem != null) || (textBoxUserName.Text != string.Empty))
				LoadObjects();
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

		/// <summary>
		/// Adds the folder and, when descendants is checked, recurses depth-first in SubFolders
		/// order. For example, A with children B and C, where B has child D, adds A, B, D, C.
		/// </summary>
		private void AddFolder(Jalnora.Architecture.Common.Objects.Folder folder, ObjectBrowserFilter filter)
		{
			filter.Folders.Add(folder);

			if (checkDescendents.Checked)
			{
				foreach (Jalnora.Architecture.Common.Objects.Folder subFolder in folder.SubFolders)
					AddFolder(subFolder, filter);
			}
		}

		/// <summary>
		/// Builds a new filter from the current controls each time, so nothing from an earlier load
		/// carries over.
		/// </summary>
		private ObjectBrowserFilter LoadFilter()
		{
			ObjectBrowserFilter filter = new ObjectBrowserFilter();

			filter.Pattern = textBox1.Text;
			filter.Search = textBoxSearch.Text;
			if (chkModified.Checked)
			{
				filter.UserName = textBoxUserName.Text;
			}
			else
			{
				filter.UserName = "";
			}

			filter.Types.Clear();
			filter.Namespaces.Clear();
			// Namespaces always come from the selected category. Types are added only when the
			// category lists some, so Types stays empty otherwise.
			if (cboType.SelectedItem != null) 
			{
				var selected = (SelectObjectDialogCategory)cboType.SelectedItem.DataValue;

				filter.Namespaces.AddRange(selected.Namespaces);
				if (selected.Types.Count > 0)
				{
					filter.Types.AddRange(selected.Types);
				}
			}

			filter.Categories.Clear();
			// An entry whose display text starts with "*" adds no category condition.
			if (cboCategory.SelectedItem != null && !cboCategory.SelectedItem.DisplayText.StartsWith("*"))
			{
				filter.Categories.Add(cboCategory.SelectedItem.DataValue as KBCategory);
			}


			filter.HideInterfaceObjects = false;
			filter.Modules.Clear();
			filter.Folders.Clear();

			// The parent is used either as a folder (with subfolders when descendants is checked)
			// or as a module. Any other value adds no condition.
			if (editParent.Value != null)
			{
				Jalnora.Architecture.Common.Objects.Folder folder = editParent.Value as Jalnora.Architecture.Common.Objects.Folder;
				if (folder != null)
				{
					AddFolder(folder, filter);
				}
				else
				{
					Jalnora.Architecture.Common.Objects.Module module = editParent.Value as Jalnora.Architecture.Common.Objects.Module;
					if (module != null)
					{
						filter.Modules.Add(module);
					}
				}
			}
			filter.CustomFilters.Clear();
			if (chkModified.Checked)
			{
				if (cboDatePattern.SelectedItem != null)
				{
					// The pattern's data value string is parsed as a DateFilter name or number;
					// Enum.Parse throws for a string that matches neither.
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
				filter.DateFilter = DateFilter.None;
				filter.DateTime = DateTime.Now;
			}

			return filter;
		}

		/// <summary>
		/// Cancels the previous helper, then resets the grid to its loading state with the sort
		/// handler detached, so a sort change during the reset cannot re-enter LoadObjects. A new
		/// helper then loads with the freshly built filter.
		/// </summary>
		private void StartLoading()
		{
			if (m_CurrentHelper != null) { m_CurrentHelper.Cancel(); }

			objectSelectorControl1.DataGrid.BeforeSortChange -= DataGrid_BeforeSortChange;
			try
			{
				objectSelectorControl1.StartLoading();
			}
			finally
			{
				objectSelectorControl1.DataGrid.BeforeSortChange += DataGrid_BeforeSortChange;
			}
			label8.Text = string.Empty;

			m_CurrentHelper = new ObjectBrowserHelper(this);
			ObjectBrowserOptions options = new ObjectBrowserOptions(LoadFilter());
			// The descendants checkbox drives both the browser option and the filter's
			// IncludeSubmodules.
			options.AllDescendents = options.Filter.IncludeSubmodules = checkDescendents.Checked;
			options.LoadAllDates = false;
			// For example, no cache and isSorted false gives 200; once either is true, the limit
			// is 0.
			options.LimitObjectCount = UIServices.Objects.Cache.IsAvailable || isSorted ? 0 : LOAD_LIMIT_NO_CACHE;

			// The type-specific filter takes part only when exactly one control sits in the panel.
			if (filtersPanelContainer.Controls.Count == 1)
			{
				options.ObjectFilter =
					filtersPanelContainer.Controls[0] as IObjectFilter;
			}

			// This control is passed as the callback target, which receives results through
			// IObjectBrowser.UpdateControl.
			m_CurrentHelper.LoadObjectsAsync(options, this);
		}

		void IObjectBrowser.UpdateControl(ObjectBrowserHelperResult result)
		{
			// The items are bound to the grid before the counters are updated, including for an
			// empty result.
			objectSelectorControl1.Objects = result.Items;
			if (result.Items.Count > 0)
			{
				UpdateWithData(result);
			}
			else
			{
				UpdateEmpty();
			}
		}

		private void UpdateWithData(ObjectBrowserHelperResult result)
		{
			objectSelectorControl1.FinishWithData();
			label8.Text = Jalnora.Core.UI.Resources.Messages.FormatMatchingObjects(result.Items.Count);

			// label4 shows the "first matches" text when the helper reports a limited result;
			// label8 always shows the plain count.
			if (result.IsLimitedResult)
				label4.Text = Jalnora.Core.UI.Resources.Messages.FormatFirstMatches(result.Items.Count);
			else
				label4.Text = Jalnora.Core.UI.Resources.Messages.FormatMatchingObjects(result.Items.Count);

			btnSelectAll.Enabled = true;
		}

		/// <summary>
		/// An empty result also clears the preview panel and sets its width to zero.
		/// </summary>
		private void UpdateEmpty()
		{
			objectSelectorControl1.FinishEmpty();
			label8.Text = string.Empty;
			label4.Text = string.Empty;
			btnSelectAll.Enabled = false;
			previewPanel.Controls.Clear();
			previewPanel.Width = 0;
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			List<KBObject> objects = objectSelectorControl1.GetSelection();

			UIServices.Objects.Delete(objects, true);
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			objectSelectorControl1.SelectAll();
			objectSelectorControl1.Focus();
		}

		public void SelectAll()
		{
			objectSelectorControl1.SelectAll();
		}

		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			ObjectBrowserUIHelper.HandleDateTimeTool(this, e);
		}

		public bool SetFocus()
		{
			return this.Focus();
		}

		#region Drag and Drop

		/// <summary>
		/// A drag is considered only while the pointer is over a row or an element inside a row.
		/// </summary>
		private void ultraGrid1_MouseMove(object sender, MouseEventArgs e)
		{
			UIElement uiElement = objectSelectorControl1.DataGrid.DisplayLayout.UIElement.LastElementEntered;

			if (uiElement == null)
				return;

			if (uiElement is RowUIElement || uiElement.GetAncestor(typeof(RowUIElement)) != null)
				Grid1MouseMove(e);
		}

		private void ultraGrid_MouseDown(object sender, MouseEventArgs e)
		{
			GridMouseDown(sender as UltraGrid, e);
		}

		/// <summary>
		/// Ends any pending drag on each button release, before the right-click handling.
		/// </summary>
		private void ultraGrid1_MouseUp(object sender, MouseEventArgs e)
		{
			GridMouseUp();

			if (e.Button == MouseButtons.Right)
			{
				// Cuando selecciono items arriba y me muevo sobre las opciones, cuando hago right click no me esta
				// haciendo el selectedItem, se lo seteo ahora
				UIElement uiElement = objectSelectorControl1.DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				// A right click on an unselected row replaces the selection with that row; on a
				// row that is already selected, a multi-selection is kept. The row is made active
				// and the context menu opens at the click point.
				RowUIElement rowUIElement = FindRowUIElement(uiElement);
				if (rowUIElement != null && rowUIElement.Row != null)
				{
					if (!rowUIElement.Row.Selected)
					{
						objectSelectorControl1.DataGrid.Selected.Rows.Clear();
					}
					rowUIElement.Row.Selected = true;
					objectSelectorControl1.DataGrid.ActiveRow = rowUIElement.Row;
                    UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "WWObjectsContext", this.PointToScreen(e.Location));
					return;
				}
			}
		}

		/// <summary>
		/// Walks up the element's parents until it finds a row element. Returns null at the top if
		/// none is found.
		/// </summary>
		private RowUIElement FindRowUIElement(UIElement uiElement)
		{
			if (uiElement == null)
			{
				return null;
			}
			RowUIElement rowUIElement = uiElement as RowUIElement;
			if (rowUIElement != null) { return rowUIElement; }
			return FindRowUIElement(uiElement.Parent);
		}

		/// <summary>
		/// Records the button only for left or right presses outside scroll thumbs and scroll
		/// buttons, so dragging a scrollbar never starts an object drag.
		/// </summary>
		private void GridMouseDown(UltraGrid grid, MouseEventArgs e)
		{
			if (grid != null)
			{
				UIElement uielement = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

				if (!(uielement is ScrollThumbUIElement || uielement is ScrollButtonUIElement))
				{
					if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
						c_blnGrid1MouseDown = e.Button;
				}
			}
		}

		/// <summary>
		/// Starts the drag while the recorded button is still held. DoDragDrop does not return
		/// until the drag ends.
		/// </summary>
		private void Grid1MouseMove(MouseEventArgs e)
		{
			if ((Int32)e.Button != 0 && e.Button == c_blnGrid1MouseDown)
			{
				objectSelectorControl1.DataGrid.DoDragDrop(GetSelectedData1(), DragDropEffects.Copy);
			}
		}

		/// <summary>
		/// Packs the current grid selection into a data object through the drag-and-drop service.
		/// </summary>
		private object GetSelectedData1()
		{
			return UIServices.DragAndDrop.CreateDataObject<List<KBObject>>(objectSelectorControl1.GetSelection());
		}

		/// <summary>
		/// Returns the grid contents as CSV text.
		/// </summary>
		public string GetSelectedText()
		{
			return objectSelectorControl1.DataGrid.GetCsv();
		}

		private void GridMouseUp()
		{
			c_blnGrid1MouseDown = MouseButtons.None;
		}

		/// <summary>
		/// Accepts a drop only when the service recognizes objects in the data.
		/// </summary>
		private void DataGrid_DragEnter(object sender, DragEventArgs e)
		{
			if (UIServices.DragAndDrop.HasObjects(e.Data))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Dropped objects join the working set only, not the grid. Duplicates are skipped by the
		/// Contains check.
		/// </summary>
		private void DataGrid_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Effect == DragDropEffects.Copy)
			{
				foreach (KBObject item in UIServices.DragAndDrop.GetObjects(e.Data))
				{
					if (!m_CurrentWorkingSet.Contains(new ObjectBrowserItem(item, false)))
					{
						m_CurrentWorkingSet.Add(new ObjectBrowserItem(item, false));
					}
				}

			}

		}
		#endregion
		bool advanced = false;
		/// <summary>
		/// Toggles advanced mode. Leaving it unchecks modified, which may reload through
		/// chkModified_CheckedChanged, and collapses the filter panel. Entering it selects category
		/// index 0 and opens the panel when it holds a control. LoadConfig calls this with null
		/// arguments to match the saved state.
		/// </summary>
		private void btnAdvanced_Click(object sender, EventArgs e)
		{
			if (advanced)
			{
				chkModified.Checked = false;
				advanced = false;
				ShowAdvancedControls();
				btnAdvanced.Text = Jalnora.Core.UI.Resources.Messages.More;
				filtersPanelContainer.Height = 0;
			}
			else
			{
				advanced = true;
				ShowAdvancedControls();
				btnAdvanced.Text = Jalnora.Core.UI.Resources.Messages.Less;
				cboCategory.SelectedIndex = 0;

				if (filtersPanelContainer.Controls.Count > 0)
				{
					filtersPanelContainer.Height = ScreenDPI.ScaleHeight(44);
				}
				
			}
		}

		private void ShowAdvancedControls()
		{
			cboCategory.Visible = advanced;
			// The parent editor also stays visible when the type selector is hidden, because it
			// then occupies the combo's place.
			editParent.Visible = advanced || typeSelectorHidden;
			chkModified.Visible = advanced;

			label3.Visible = advanced && !typeSelectorHidden;
			label5.Visible = advanced;
			label7.Visible = advanced;
			textBoxSearch.Visible = advanced;
			checkDescendents.Visible = advanced;
		}

		/// <summary>
		/// Asks for the status of every WWObjectsToolBar command in one call. Each enabled command
		/// becomes an item with its CommandKey in Tag for ItemClick. Statuses are matched to items
		/// by position, so they must come back in request order.
		/// </summary>
		public void LoadExplorerBar()
		{
			IMenuList menuList = UIServices.Menu.GetMenuItemContext(UIPackageGuid.Core, "WWObjectsToolBar");

			UltraExplorerBarGroup group = new UltraExplorerBarGroup();
			group.Text = Jalnora.Core.UI.Resources.Messages.SelectionTask;

			if (menuList != null)
			{
				List<CommandKey> l_keys = new List<CommandKey>();
				List<IMenuListItem> items = new List<IMenuListItem>();
				foreach (IMenuListItem menuItem in menuList.Items)
				{
					items.Add(menuItem);
					l_keys.Add(((IMenuItem)menuItem).CommandKey);
				}

				IEnumerable<CommandStatus> commandStatuses = UIServices.CommandDispatcher.GetCommandStatus(l_keys, true);
				int index = 0;
				foreach (var status in commandStatuses)
				{
					if (status.State == CommandState.Enabled)
					{
						IMenuListItem menuListItem = items[index];

						UltraExplorerBarItem item = new UltraExplorerBarItem();
						item.Key = menuListItem.Key;
						// Ampersands, the WinForms mnemonic markers, are stripped from the menu
						// text.
						item.Text = menuListItem.Text.Replace("&", "");
						item.Tag = l_keys[index];
						if (menuListItem.Image != null)
						{
							item.Settings.AppearancesSmall.Appearance.Image = menuListItem.Image;
							item.Settings.AppearancesLarge.Appearance.Image = menuListItem.Image;
						}
						item.Settings.UseDefaultImage = DefaultableBoolean.False;

						group.Items.Add(item);
					}
					index++;
				}
			}
		}

		/// <summary>
		/// Delete is handled here so the list reloads after a successful delete; every other
		/// command goes to the dispatcher.
		/// </summary>
		private void ultraExplorerBar1_ItemClick(object sender, ItemEventArgs e)
		{
			if (e.Item.Tag is CommandKey)
			{
				CommandKey key = (CommandKey)e.Item.Tag;
				CommandStatus status = UIServices.CommandDispatcher.GetCommandStatus(key);

				if (key == CommandKeys.Core.Delete)
				{
					if (UIServices.Objects.Delete(SelectedObjects, true))
					{
						LoadObjects();
					}
				}
				else
				{
					UIServices.CommandDispatcher.Dispatch(key);
				}
			}
		}


		// Serializa los filtros la ultima los filtros
		private void SaveConfig(Guid id)
		{
			// Writes only while a KB is open, and only for the WorkWithObjects tool window id;
			// other ids leave the file untouched.
			if (UIServices.KB.CurrentKB == null)
				return;

			if (id != typeof(WorkWithObjects).GUID)
				return;

			// The file name is the KB name plus a fixed suffix. LoadConfig falls back to a second
			// name when this file is missing.
			string config = Path.Combine(UIServices.KB.CurrentKB.UserDirectory,
			   UIServices.KB.CurrentKB.Name + "workwithObjects.Filters"
			   );

			// UTF-8 is written without a byte order mark.
			UTF8Encoding encoder = new UTF8Encoding(false);
			WorkWithObjectsConfig c = new WorkWithObjectsConfig();

			c.Pattern = textBox1.Text;
			c.Type = cboType.Text;
			var grid = objectSelectorControl1.DataGrid;
			var band = grid.DisplayLayout.Bands[0];
            // Widths and visible positions are read by column name, so the first band must contain
            // all eight named columns.
            c.ColumnNameSize = band.Columns["Name"].Width;
            c.ColumnTypeSize = band.Columns["Type"].Width;
            c.ColumnDescriptionSize = band.Columns["Description"].Width;
            c.ColumnModuleSize = band.Columns["Module"].Width;
            c.ColumnDateSize = band.Columns["ModifiedDate"].Width;
            c.ColumnUserSize = band.Columns["ModifiedUser"].Width;
            c.ColumnSpecifiedDateSize = band.Columns["SpecifiedDate"].Width;
            c.ColumnImportDateSize = band.Columns["ImportDate"].Width;
            c.ColumnNamePosition = band.Columns["Name"].Header.VisiblePosition;
            c.ColumnTypePosition = band.Columns["Type"].Header.VisiblePosition;
            c.ColumnDescriptionPosition = band.Columns["Description"].Header.VisiblePosition;
            c.ColumnModulePosition = band.Columns["Module"].Header.VisiblePosition;
            c.ColumnDatePosition = band.Columns["ModifiedDate"].Header.VisiblePosition;
            c.ColumnUserPosition = band.Columns["ModifiedUser"].Header.VisiblePosition;
            c.ColumnSpecifiedDatePosition = band.Columns["SpecifiedDate"].Header.VisiblePosition;
            c.ColumnImportDatePosition = band.Columns["ImportDate"].Header.VisiblePosition;

			c.ShowMore = advanced;
			// Advanced fields are written only in advanced mode, and date and user only when
			// modified is on. Otherwise they keep the config type's defaults.
			if (advanced)
			{
				c.Category = cboCategory.Text;
				// The parent is stored as its key's string form, which LoadConfig parses back with
				// EntityKey.TryParse.
				c.Parent = editParent.Value != null ? editParent.Value.Key.ToString() : string.Empty;

				c.Search = textBoxSearch.Text;
				c.ModifiedBy = chkModified.Checked;
				if (chkModified.Checked)
				{
					c.DateTypeFilter = cboDatePattern.Text;
					c.DateFilter = DateTimeEditor1.DateTime;
					c.UserName = textBoxUserName.Text;
				}
			}

			// The working set is stored as parallel lists, where index i of the names matches
			// index i of the types.
			foreach(ObjectBrowserItem item in m_CurrentWorkingSet)
			{
				c.WSObjectsNames.Add(item.Object.Name);
				c.WSObjectsTypes.Add(item.Object.Type);
			}

			// Serializaison normal del objeto
			try
			{
				// IO failures are swallowed, so closing continues without a saved file.
				using (XmlTextWriter writer = new XmlTextWriter(config, encoder))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(WorkWithObjectsConfig));

					serializer.Serialize(writer, c);
				}
			}
			catch (IOException)
			{ }
		}

		/// <summary>
		/// Restores saved state when a config file exists. Every change handler is detached, values
		/// are applied, and then the handlers are reattached. No load is started here; both callers
		/// call LoadObjects right afterwards.
		/// </summary>
		private void LoadConfig()
		{
			if (UIServices.KB.CurrentModel == null)
				return;

			string config = Path.Combine(UIServices.KB.CurrentKB.UserDirectory, 
				UIServices.KB.CurrentKB.Name + "workwithObjects.Filters"
				);

			if (!File.Exists(config))
				config = Path.Combine(UIServices.KB.CurrentKB.UserDirectory,
				UIServices.KB.CurrentKB.Name + ".workwithFilters");

			if (!File.Exists(config))
				return;

			m_TextBoxEventNotifier.TextChanged -= Filter_ContentChanged;
			cboType.SelectionChanged -= ComboType_SelectionChanged;
			cboCategory.SelectionChanged -= ComboFilter_SelectionChanged;
			editParent.ValueChanged -= ComboFilter_SelectionChanged;
			cboDatePattern.SelectionChanged -= ComboFilter_DateSelectionChanged;
			chkModified.CheckedChanged -= chkModified_CheckedChanged;
			DateTimeEditor1.ValueChanged -= Filter_ContentChanged;

			using (XmlTextReader rdr = new XmlTextReader(config))
			{
				// DTD processing is turned off for this reader.
				rdr.DtdProcessing = DtdProcessing.Prohibit;
				XmlSerializer deserializer = new XmlSerializer(typeof(WorkWithObjectsConfig));

				WorkWithObjectsConfig c = null;

				// Content that does not deserialize leaves c null. Nothing is applied, but the
				// handlers below are still reattached.
				try
				{
					c = (WorkWithObjectsConfig)deserializer.Deserialize(rdr);
				}
				catch (InvalidOperationException)
				{ }

				if (c != null)
				{
					textBox1.Text = c.Pattern;
					GxUltraGrid grid = objectSelectorControl1.DataGrid;
                    // Column layout is restored only when the first band already has the
                    // ModifiedUser column.
                    if (grid.DisplayLayout.Bands[0]?.Columns.Exists("ModifiedUser") ?? false)
                    {
                        grid.SetColumnParameters("Name", c.ColumnNameSize, c.ColumnNamePosition);
                        grid.SetColumnParameters("Type", c.ColumnTypeSize, c.ColumnTypePosition);
                        grid.SetColumnParameters("Module", c.ColumnModuleSize, c.ColumnModulePosition);
                        grid.SetColumnParameters("Description", c.ColumnDescriptionSize, c.ColumnDescriptionPosition);
                        grid.SetColumnParameters("ModifiedDate", c.ColumnDateSize, c.ColumnDatePosition);
                        grid.SetColumnParameters("ModifiedUser", c.ColumnUserSize, c.ColumnUserPosition);
                        grid.SetColumnParameters("SpecifiedDate", c.ColumnSpecifiedDateSize, c.ColumnSpecifiedDatePosition);
                        grid.SetColumnParameters("ImportDate", c.ColumnImportDateSize, c.ColumnImportDatePosition);
                    }
				    // With the type handler detached, SetType refreshes the filter panel without
				    // starting a load.
				    SetType(c.Type);

					// Advanced mode is switched through the button handler so the button text,
					// panel height and visibility follow the saved state.
					if (c.ShowMore)
					{
						if (!advanced)
						{
							btnAdvanced_Click(this, null);
						}

						textBoxUserName.Text = c.UserName;
						int index = cboCategory.FindStringExact(c.Category);
						if (index >= 0)
						{
							cboCategory.SelectedIndex = index;
						}

						IKBObjectParent parent = null;
						EntityKey parentKey;
						// An empty or unparsable parent key leaves the editor cleared.
						if ((c.Parent != string.Empty) && EntityKey.TryParse(c.Parent, out parentKey))
						{
							parent = UIServices.KB.CurrentModel.Objects.Get(parentKey) as IKBObjectParent;
						}
						editParent.Value = parent as KBObject;

						textBoxSearch.Text = c.Search;
						chkModified.Checked = c.ModifiedBy;

						index = cboDatePattern.FindStringExact(c.DateTypeFilter);
						if (index >= 0)
						{
							cboDatePattern.SelectedIndex = index;
						}
						// DateTime.MinValue is treated as no saved date and leaves the editor
						// unchanged.
						if (c.DateFilter != DateTime.MinValue)
						{
							DateTimeEditor1.DateTime = c.DateFilter;
						}
						if (chkModified.Checked)
						{
							ShowHideModifiedControls(true);
							ShowHideDateControls(cboDatePattern.SelectedItem != null && cboDatePattern.SelectedItem.DataValue.ToString() == "1");
						}
						else
						{
							ShowHideModifiedControls(false);
							ShowHideDateControls(false);
						}
					}
					else
					{
						if (advanced)
						{
							btnAdvanced_Click(this, null);
						}
					}

					// Each saved name is looked up by partial name, using the type at the same
					// index. The first match not already in the working set is added, so each
					// entry adds at most one object. For example, if the lookup returns X and
					// XList and X is already present, XList is added.
					int i = 0;
					foreach (string objName in c.WSObjectsNames)
					{
						Guid objType = c.WSObjectsTypes[i];
						foreach (IKBObject kbObj in UIServices.Objects.Cache.GetByPartialName(UIServices.KB.CurrentModel, objType, objName))
						{
							if (!m_CurrentWorkingSet.Contains(new ObjectBrowserItem(kbObj, false)))
							{
								m_CurrentWorkingSet.Add(new ObjectBrowserItem(kbObj, false));
								break;
							}
						}
						i++;
					}

				}
			}

			m_TextBoxEventNotifier.TextChanged += Filter_ContentChanged;
			cboType.SelectionChanged += ComboType_SelectionChanged;
			cboCategory.SelectionChanged += ComboFilter_SelectionChanged;
			editParent.ValueChanged += ComboFilter_SelectionChanged;
			cboDatePattern.SelectionChanged += ComboFilter_DateSelectionChanged;
			chkModified.CheckedChanged += chkModified_CheckedChanged;
			DateTimeEditor1.ValueChanged += Filter_ContentChanged;
		}
		/// <summary>
		/// Forwards the helper's wait-cursor requests to the grid control.
		/// </summary>
		bool IObjectBrowser.UseWaitCursor
		{
			set { objectSelectorControl1.UseWaitCursor = value; }
		}

		Infragistics.Win.UltraWinEditors.UltraDateTimeEditor IObjectBrowserUI.DateTimeEditor
		{
			get { return DateTimeEditor1; }
		}

		Infragistics.Win.UltraWinEditors.UltraComboEditor IObjectBrowserUI.ComboTypes
		{
			get { return cboType; }
		}
	
		/// <summary>
		/// Null when the parent editor holds a folder or nothing. The setter lets callers preselect
		/// a module.
		/// </summary>
		public Module Module
		{
			get { return editParent.Value as Module; }
			internal set { editParent.Value = value; }
		}

		private void checkDescendents_CheckedChanged(object sender, EventArgs e)
		{
			LoadObjects();
		}

		/// <summary>
		/// When the category has types, NewObject receives the first type and the current module.
		/// Otherwise the command is dispatched with no data.
		/// </summary>
		private void newObject_Click(object sender, EventArgs e)
		{
			var selected = (SelectObjectDialogCategory)cboType.SelectedItem.DataValue;

			if (selected.Types.Count > 0)
			{
				CommandData data = new CommandData(new object[] { selected.Types[0], this.Module});
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.NewObject, data);
			}
			else
			{
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.NewObject);
			}
		}

		/// <summary>
		/// Re-applies the stored selection after a load has refilled the grid; if nothing is
		/// stored, the grid keeps whatever it shows.
		/// </summary>
		public void NotifyObjectsLoaded()
		{
			if (m_CurrentSelection != null)
				objectSelectorControl1.SetSelection(m_CurrentSelection);
		}

		#region Designer

		private IContainer components;
		private ObjectSelectorControl objectSelectorControl1;
		private TextBox textBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label5;
		private UltraComboEditor cboType;
		private UltraComboEditor cboCategory;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Panel panel2;
		private UltraComboEditor cboDatePattern;
		private Label lblDate;
		private Button btnSelectAll;
		private CheckBox chkModified;
		private UltraDateTimeEditor DateTimeEditor1;
		private Infragistics.Win.Misc.UltraDropDownButton DateDropDownButton1;
		private UltraToolbarsManager ultraToolbarsManager1;
		private Panel panel5;
		private Label label8;
		private TextBox textBoxUserName;
		private Label label9;
		private Button btnAdvanced;
		private CheckBox chkShowAll;
		private Label label4;
		private TextBox textBoxSearch;
		private Label label7;
		private Jalnora.Core.UI.Controls.ModuleFolderEdit editParent;
		private CheckBox checkDescendents;
		private TableLayoutPanel tableLayoutPanel1;
		private Panel previewPanel;
		private Button newObject;
		private Panel filtersPanelContainer;
		private SplitContainer splitContainer1;

		/// <summary>
		/// Disposes designer-owned components, such as the toolbars manager, before the base
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: builds the controls, applies texts and positions from resources, and
		/// wires handlers not attached in code. The date editor and the show-all checkbox both feed
		/// Filter_ContentChanged.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkWithObjectsEditor));
			PopupMenuTool datePopupMenuTool1 = new PopupMenuTool("DatePopupMenuTool1");
			ButtonTool buttonTool1 = new ButtonTool("Today");
			ButtonTool buttonTool2 = new ButtonTool("Yesterday");
			ButtonTool buttonTool3 = new ButtonTool("This Week");
			ButtonTool buttonTool4 = new ButtonTool("This Month");
			ButtonTool buttonTool5 = new ButtonTool("A Week ago");
			ButtonTool buttonTool6 = new ButtonTool("A Month ago");
			ButtonTool buttonTool7 = new ButtonTool("A Year ago");
			ButtonTool buttonTool8 = new ButtonTool("Today");
			ButtonTool buttonTool9 = new ButtonTool("Yesterday");
			ButtonTool buttonTool10 = new ButtonTool("This Week");
			ButtonTool buttonTool11 = new ButtonTool("This Month");
			ButtonTool buttonTool12 = new ButtonTool("A Week ago");
			ButtonTool buttonTool13 = new ButtonTool("A Month ago");
			ButtonTool buttonTool14 = new ButtonTool("A Year ago");
			ValueListItem valueListItem4 = new ValueListItem();
			ValueListItem valueListItem5 = new ValueListItem();
			ValueListItem valueListItem6 = new ValueListItem();
			splitContainer1 = new SplitContainer();
			objectSelectorControl1 = new ObjectSelectorControl();
			previewPanel = new Panel();
			textBox1 = new TextBox();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label5 = new Label();
			cboType = new UltraComboEditor();
			cboCategory = new UltraComboEditor();
			columnHeader2 = new ColumnHeader();
			columnHeader1 = new ColumnHeader();
			panel2 = new Panel();
			checkDescendents = new CheckBox();
			label8 = new Label();
			editParent = new Jalnora.Core.UI.Controls.ModuleFolderEdit();
			DateDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
			ultraToolbarsManager1 = new UltraToolbarsManager(components);
			DateTimeEditor1 = new UltraDateTimeEditor();
			textBoxSearch = new TextBox();
			textBoxUserName = new TextBox();
			label7 = new Label();
			cboDatePattern = new UltraComboEditor();
			btnAdvanced = new Button();
			label9 = new Label();
			chkModified = new CheckBox();
			lblDate = new Label();
			label4 = new Label();
			panel5 = new Panel();
			newObject = new Button();
			btnSelectAll = new Button();
			chkShowAll = new CheckBox();
			tableLayoutPanel1 = new TableLayoutPanel();
			filtersPanelContainer = new Panel();
			((ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((ISupportInitialize)cboType).BeginInit();
			((ISupportInitialize)cboCategory).BeginInit();
			panel2.SuspendLayout();
			((ISupportInitialize)editParent).BeginInit();
			((ISupportInitialize)ultraToolbarsManager1).BeginInit();
			((ISupportInitialize)DateTimeEditor1).BeginInit();
			((ISupportInitialize)cboDatePattern).BeginInit();
			panel5.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(splitContainer1, "splitContainer1");
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Panel1.Controls.Add(objectSelectorControl1);
			splitContainer1.Panel2.Controls.Add(previewPanel);
			// 
			// objectSelectorControl1
			// 
			resources.ApplyResources(objectSelectorControl1, "objectSelectorControl1");
			objectSelectorControl1.ForeColor = SystemColors.Window;
			objectSelectorControl1.KeepsMarkedSupported = false;
			objectSelectorControl1.MultipleSelection = true;
			objectSelectorControl1.Name = "objectSelectorControl1";
			// 
			// previewPanel
			// 
			resources.ApplyResources(previewPanel, "previewPanel");
			previewPanel.Name = "previewPanel";
			// 
			// textBox1
			// 
			resources.ApplyResources(textBox1, "textBox1");
			textBox1.Name = "textBox1";
			textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			// 
			// label5
			// 
			resources.ApplyResources(label5, "label5");
			label5.Name = "label5";
			// 
			// cboType
			// 
			cboType.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			cboType.DropDownStyle = DropDownStyle.DropDown;
			resources.ApplyResources(cboType, "cboType");
			cboType.Name = "cboType";
			// 
			// cboCategory
			// 
			cboCategory.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			cboCategory.DropDownStyle = DropDownStyle.DropDown;
			resources.ApplyResources(cboCategory, "cboCategory");
			cboCategory.Name = "cboCategory";
			// 
			// columnHeader2
			// 
			resources.ApplyResources(columnHeader2, "columnHeader2");
			// 
			// columnHeader1
			// 
			resources.ApplyResources(columnHeader1, "columnHeader1");
			// 
			// panel2
			// 
			resources.ApplyResources(panel2, "panel2");
			panel2.Controls.Add(checkDescendents);
			panel2.Controls.Add(label8);
			panel2.Controls.Add(editParent);
			panel2.Controls.Add(DateDropDownButton1);
			panel2.Controls.Add(DateTimeEditor1);
			panel2.Controls.Add(textBoxSearch);
			panel2.Controls.Add(textBoxUserName);
			panel2.Controls.Add(label7);
			panel2.Controls.Add(cboDatePattern);
			panel2.Controls.Add(btnAdvanced);
			panel2.Controls.Add(label9);
			panel2.Controls.Add(chkModified);
			panel2.Controls.Add(lblDate);
			panel2.Controls.Add(label1);
			panel2.Controls.Add(textBox1);
			panel2.Controls.Add(cboCategory);
			panel2.Controls.Add(label2);
			panel2.Controls.Add(label3);
			panel2.Controls.Add(cboType);
			panel2.Controls.Add(label5);
			panel2.Name = "panel2";
			// 
			// checkDescendents
			// 
			resources.ApplyResources(checkDescendents, "checkDescendents");
			checkDescendents.Name = "checkDescendents";
			checkDescendents.UseVisualStyleBackColor = true;
			checkDescendents.CheckedChanged += new EventHandler(checkDescendents_CheckedChanged);
			// 
			// label8
			// 
			resources.ApplyResources(label8, "label8");
			label8.Name = "label8";
			// 
			// editParent
			// 
			editParent.AllowDeleteButton = true;
			editParent.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			editParent.IncludeInterfaceModules = true;
			editParent.IncludeNone = true;
			resources.ApplyResources(editParent, "editParent");
			editParent.Name = "editParent";
			editParent.NoneText = Jalnora.Core.UI.Resources.General.CategoryAll;
			editParent.PopupPosition = new Point(0, 0);
			editParent.ReadOnly = true;
			editParent.Text = Jalnora.Core.UI.Resources.General.CategoryAll;
			editParent.TextRenderingMode = TextRenderingMode.GDIPlus;
			editParent.Value = null;
			// 
			// DateDropDownButton1
			// 
			resources.ApplyResources(DateDropDownButton1, "DateDropDownButton1");
			DateDropDownButton1.Name = "DateDropDownButton1";
			DateDropDownButton1.PopupItem = null;
			DateDropDownButton1.PopupItemKey = "DatePopupMenuTool1";
			DateDropDownButton1.PopupItemProvider = ultraToolbarsManager1;
			DateDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			// 
			// ultraToolbarsManager1
			// 
			ultraToolbarsManager1.DesignerFlags = 1;
			ultraToolbarsManager1.DockWithinContainer = this;
			ultraToolbarsManager1.DockWithinContainerBaseType = typeof(Form);
			ultraToolbarsManager1.SettingsKey = "WorkWithObjectsEditor.ultraToolbarsManager1";
			ultraToolbarsManager1.ShowFullMenusDelay = 500;
			datePopupMenuTool1.SharedPropsInternal.Caption = resources.GetString("resource.Caption");
			datePopupMenuTool1.Tools.AddRange(new ToolBase[] { buttonTool1, buttonTool2, buttonTool3, buttonTool4, buttonTool5, buttonTool6, buttonTool7 });
			buttonTool8.SharedPropsInternal.Caption = resources.GetString("resource.Caption1");
			buttonTool9.SharedPropsInternal.Caption = resources.GetString("resource.Caption2");
			buttonTool10.SharedPropsInternal.Caption = resources.GetString("resource.Caption3");
			buttonTool11.SharedPropsInternal.Caption = resources.GetString("resource.Caption4");
			buttonTool12.SharedPropsInternal.Caption = resources.GetString("resource.Caption5");
			buttonTool13.SharedPropsInternal.Caption = resources.GetString("resource.Caption6");
			buttonTool14.SharedPropsInternal.Caption = resources.GetString("resource.Caption7");
			ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { datePopupMenuTool1, buttonTool8, buttonTool9, buttonTool10, buttonTool11, buttonTool12, buttonTool13, buttonTool14 });
			ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
			// 
			// DateTimeEditor1
			// 
			DateTimeEditor1.DateTime = new DateTime(2008, 4, 16, 0, 0, 0, 0);
			DateTimeEditor1.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			resources.ApplyResources(DateTimeEditor1, "DateTimeEditor1");
			DateTimeEditor1.MaskInput = "{date} {time}";
			DateTimeEditor1.Name = "DateTimeEditor1";
			DateTimeEditor1.Value = new DateTime(2008, 4, 16, 0, 0, 0, 0);
			DateTimeEditor1.ValueChanged += new EventHandler(Filter_ContentChanged);
			// 
			// textBoxSearch
			// 
			resources.ApplyResources(textBoxSearch, "textBoxSearch");
			textBoxSearch.Name = "textBoxSearch";
			// 
			// textBoxUserName
			// 
			resources.ApplyResources(textBoxUserName, "textBoxUserName");
			textBoxUserName.Name = "textBoxUserName";
			// 
			// label7
			// 
			resources.ApplyResources(label7, "label7");
			label7.Name = "label7";
			// 
			// cboDatePattern
			// 
			cboDatePattern.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			cboDatePattern.DropDownStyle = DropDownStyle.DropDown;
			valueListItem4.DataValue = "1";
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			valueListItem5.DataValue = "2";
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			valueListItem6.DataValue = "3";
			resources.ApplyResources(valueListItem6, "valueListItem6");
			valueListItem6.ForceApplyResources = "";
			cboDatePattern.Items.AddRange(new ValueListItem[] { valueListItem4, valueListItem5, valueListItem6 });
			resources.ApplyResources(cboDatePattern, "cboDatePattern");
			cboDatePattern.Name = "cboDatePattern";
			// 
			// btnAdvanced
			// 
			resources.ApplyResources(btnAdvanced, "btnAdvanced");
			btnAdvanced.Name = "btnAdvanced";
			btnAdvanced.UseVisualStyleBackColor = true;
			btnAdvanced.Click += new EventHandler(btnAdvanced_Click);
			// 
			// label9
			// 
			resources.ApplyResources(label9, "label9");
			label9.Name = "label9";
			// 
			// chkModified
			// 
			resources.ApplyResources(chkModified, "chkModified");
			chkModified.Name = "chkModified";
			chkModified.UseVisualStyleBackColor = true;
			chkModified.CheckedChanged += new EventHandler(chkModified_CheckedChanged);
			// 
			// lblDate
			// 
			resources.ApplyResources(lblDate, "lblDate");
			lblDate.Name = "lblDate";
			// 
			// label4
			// 
			resources.ApplyResources(label4, "label4");
			label4.Name = "label4";
			// 
			// panel5
			// 
			panel5.Controls.Add(newObject);
			panel5.Controls.Add(btnSelectAll);
			panel5.Controls.Add(label4);
			panel5.Controls.Add(chkShowAll);
			resources.ApplyResources(panel5, "panel5");
			panel5.Name = "panel5";
			// 
			// newObject
			// 
			resources.ApplyResources(newObject, "newObject");
			newObject.Name = "newObject";
			newObject.UseVisualStyleBackColor = true;
			newObject.Click += new EventHandler(newObject_Click);
			// 
			// btnSelectAll
			// 
			resources.ApplyResources(btnSelectAll, "btnSelectAll");
			btnSelectAll.Name = "btnSelectAll";
			btnSelectAll.UseVisualStyleBackColor = true;
			btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
			// 
			// chkShowAll
			// 
			resources.ApplyResources(chkShowAll, "chkShowAll");
			chkShowAll.Name = "chkShowAll";
			chkShowAll.UseVisualStyleBackColor = true;
			chkShowAll.CheckedChanged += new EventHandler(Filter_ContentChanged);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(filtersPanelContainer, 0, 0);
			tableLayoutPanel1.Controls.Add(splitContainer1, 0, 1);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// filtersPanelContainer
			// 
			resources.ApplyResources(filtersPanelContainer, "filtersPanelContainer");
			filtersPanelContainer.Name = "filtersPanelContainer";
			// 
			// WorkWithObjectsEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLightLight;
			this.Controls.Add(tableLayoutPanel1);
			this.Controls.Add(panel2);
			this.Controls.Add(panel5);
			this.Name = "WorkWithObjectsEditor";
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			((ISupportInitialize)cboType).EndInit();
			((ISupportInitialize)cboCategory).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			((ISupportInitialize)editParent).EndInit();
			((ISupportInitialize)ultraToolbarsManager1).EndInit();
			((ISupportInitialize)DateTimeEditor1).EndInit();
			((ISupportInitialize)cboDatePattern).EndInit();
			panel5.ResumeLayout(false);
			panel5.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
