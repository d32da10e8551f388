using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using System.Globalization;

using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Editors.CustomTree;
using Jalnora.Common.Controls.Editors.Commands;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Diagnostics;
using Jalnora.Common.Framework.Commands;
using System.ComponentModel;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;
using DevExpress.XtraTreeList.Columns;
using System.Reflection;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Editors;


namespace Jalnora.Common.Controls.Editors
{
	#region StructEditor
	/// <summary>
	/// Base editor to display and edit a tree of structured items.
	/// Controls: StructEditor, StructCell, StructItem, StructColumn, StructEditorOptions.
	/// </summary>
	public class StructEditor : UserControl
	{
		StructEditorColumns          m_Columns;
		StructCommandManager         m_CommandManager;
		StructEditorSettings         m_Settings;
		StructEditorIcons            m_Icons;
		StructEditorItemEditors      m_ItemEditors;
		Dictionary<RepositoryItem, StructItemEditor>	m_RepositoryItemReferences;

		StructItemEditor m_ActiveEditor;

		StructEditorFlags            m_Flags;
		int                          m_LockForUpdates;
		TreeListHitInfo              m_DragStartHitInfo;

		System.ComponentModel.IContainer components;
		DevExpress.Utils.ToolTipController toolTipController;
		System.Windows.Forms.Timer   timerEditOnEnter;
		CustomTreeList               treList;

		/// <summary>
		/// Event raised before an item is inserted, allowing listeners to decline inserting it.
		/// </summary>
		public event EventHandler<StructItemCancelableEventArgs> BeforeInsertItem;
		/// <summary>
		/// Event raised after an item was inserted.
		/// </summary>
		public event EventHandler<StructItemEventArgs> AfterInsertItem;
		/// <summary>
		/// Event raised before an item is deleted, allowing listeners to decline deleting it.
		/// </summary>
		public event EventHandler<StructItemCancelableEventArgs> BeforeDeleteItem;
		/// <summary>
		/// Event raised after an item was deleted.
		/// </summary>
		public event EventHandler<StructItemEventArgs> AfterDeleteItem;
		/// <summary>
		/// Event raised before an item is repositioned (dragged or moved).
		/// listeners can decline requested reposition.
		/// </summary>
		public event EventHandler<StructItemCancelableEventArgs> BeforeRepositionItem;
		/// <summary>
		/// Event raised after an item was repositioned
		/// </summary>
		public event EventHandler<StructItemEventArgs> AfterRepositionItem;
		/// <summary>
		/// Event raised before an item is edited, allowing listeners to modify the value or cancel edit operation.
		/// </summary>
		public event EventHandler<StructItemValidateEditArgs> BeforeEditItem;
		/// <summary>
		/// Event raised after an item has been edited, allowing listeners to perform actions based on the edited cell's value.
		/// </summary>
		public event EventHandler<StructItemCellEventArgs> AfterEditItem;
		/// <summary>
		/// Event raised after the selection has changed.
		/// </summary>
		public event EventHandler<StructItemsEventArgs> SelectionChanged;
		/// <summary>
		/// Event raised after the right mouse button has been clicked.
		/// </summary>
		public event EventHandler<StructEditorRightClickArgs> EditorRightClick;
		/// <summary>
		/// Event raised after the contents of the editor have been cleared.
		/// </summary>
		public event EventHandler Cleared;

		/// <summary>
		/// Creates a new StructEditor.
		/// </summary>
		public StructEditor()
		{
			// The control switches to right-to-left before its children are created when the UI
			// culture reads right to left.
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				
			InitializeComponent();
			// A container is ensured after InitializeComponent, because the icons created later
			// are registered in it.
			if (components == null)
				components = new System.ComponentModel.Container();

			Initialize();
		}

		#region Initialization & finalization

		/// <summary>
		/// Initializes the internal members. Derived classes may implement additionally.
		/// </summary>
		protected void Initialize()
		{
			// The flags object must exist before Clear, because Clear and the editor handlers read
			// it.
			m_Flags = new StructEditorFlags(this);
			try
			{
				m_Flags.Initializing = true;
				// Clear runs before InitializeEditor, while the command manager, settings and
				// columns are still null. Clear only touches members that it checks for null or
				// that already exist.
				Clear();
				InitializeEditor();
			}
			finally
			{
				m_Flags.Initializing = false;
			}
		}

		/// <summary>
		/// Performs inner initialization needed by the Editor.
		/// </summary>
		protected virtual void InitializeEditor()
		{
			// The order matters: settings, then columns, then item editors, then icons. Column
			// creation reads Settings.PreserveColumnSettings, so settings must be defined first.
			m_CommandManager = new StructCommandManager(this);
			m_CommandManager.StatusChanged += new EventHandler(CommandManager_StatusChanged);

			m_ActiveEditor = null;

			m_Settings = new StructEditorSettings();
			DefineSettings(m_Settings);
			CreateTreeSettings();

			m_Columns  = new StructEditorColumns(this);
			DefineColumns (m_Columns);
			ConfigureColumns(m_Columns);
			CreateTreeColumns();

			m_ItemEditors = new StructEditorItemEditors(this);
			DefineItemEditors(m_ItemEditors);
			CreateTreeRepositoryItems();

			m_Icons    = new StructEditorIcons(this, components);
			DefineIcons(m_Icons);
			// Icons are attached to the tree last, after derived classes have filled them in
			// DefineIcons.
			treList.SelectImageList = m_Icons.ImageList;
		}

		/// <summary>
		/// Refreshes the definition of the ItemEditors used by the control, usually after changing the definition
		/// of edition of the class and wanting the editor to reflect the changes without need of reloading the whole structure.
		/// </summary>
		protected void RefreshItemEditors()
		{
			// Initializing is set so that handlers such as treList_Enter do not start an automatic
			// insert while the repository items are being replaced.
			m_Flags.Initializing = true;
			m_ItemEditors = new StructEditorItemEditors(this);
			DefineItemEditors(m_ItemEditors);
			CreateTreeRepositoryItems();
			m_Flags.Initializing = false;
		}

		/// <summary>
		/// Define the collection of the settings supported by the editor.  (to be implemented by derived classes).
		/// </summary>
		/// <param name="settings">The collection to which add the new settings.</param>
		protected virtual void DefineSettings(StructEditorSettings settings)
		{
		}

		/// <summary>
		/// Define the collection of the columns supported by the editor (to be implemented by derived classes).
		/// </summary>
		/// <param name="columns">The collection to which add the new supported columns.</param>
		protected virtual void DefineColumns(StructEditorColumns columns)
		{
		}

		/// <summary>
		/// Configure the collection of the columns supported by the editor (to be implemented by derived classes).
		/// </summary>
		/// <param name="columns">The columns to be configured.</param>
		protected virtual void ConfigureColumns(StructEditorColumns columns)
		{
		}

		/// <summary>
		/// Define the collection of item editors supported by the editor (to be implemented by derived classes).
		/// </summary>
		/// <param name="itemEditors">The collection to which add the new supported item editors.</param>
		protected virtual void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			itemEditors.Add(TextItemEditor.Key, new TextItemEditor(this));
			itemEditors.Add(NumericItemEditor.Key, new NumericItemEditor(this));
			itemEditors.Add(ComboboxItemEditor.Key, new ComboboxItemEditor(this));
			itemEditors.Add(CheckboxItemEditor.Key, new CheckboxItemEditor(this));
			itemEditors.Add(ImageItemEditor.Key, new ImageItemEditor(this));
			itemEditors.Add(ComboboxPropertyItemEditor.Key, new ComboboxPropertyItemEditor(this));
		}

		/// <summary>
		/// Define the collection of icons supported by the editor (to be implemented by derived classes).
		/// </summary>
		/// <param name="icons">The collection to which add the new supported icons.</param>
		protected virtual void DefineIcons(StructEditorIcons icons)
		{
		}

		void CreateTreeSettings()
		{
			// With immediate editing off, a double click is needed to edit. Expanding on double
			// click is therefore turned off so that the same gesture does not also toggle the
			// node.
			treList.OptionsBehavior.ImmediateEditor = m_Settings.ImmediateEdit;
			if (!m_Settings.ImmediateEdit)
			{
				//	If we edit on first click the tree toggles the node.
				treList.OptionsBehavior.AllowExpandOnDblClick = false;
			}
		}

		void CreateTreeColumns()
		{
			//	Calculate visible indexes before importing column dimensions since there are column
			//	orders that are not writable.
			Columns.CalculateVisibleIndexes();

			//  Restore saved column dimensions and order.
			if (this.Settings.PreserveColumnSettings)
			{
				// Settings are stored under the runtime type name, so each derived editor keeps
				// its own column layout.
				Columns.LoadSettings(GetType().Name);
			}

			//	Clear the tree columns.
			treList.Columns.Clear();

			foreach (StructColumn column in Columns)
			{
				TreeListColumn treeColumn = treList.Columns.Add();
				treeColumn.Name = column.Name;
				treeColumn.Caption = column.Description;
				// Tree columns take their order, width and sort permission from the StructColumn.
				// Essential columns cannot be moved or hidden through the customization form.
				treeColumn.VisibleIndex = column.VisibleIndex;
				treeColumn.Width = column.Width;
				column.TreeColumn = treeColumn;
				// Tag and TreeColumn link the two column objects in both directions.
				// StructColumn.ColumnFrom reads the tag back.
				treeColumn.Tag = column;
				treeColumn.OptionsColumn.AllowSort = column.AllowSort;
				treeColumn.OptionsColumn.AllowMove = !column.IsEssential;
				treeColumn.OptionsColumn.AllowMoveToCustomizationForm = !column.IsEssential;
			}
		}

		void CreateTreeRepositoryItems()
		{
			//	Clear the tree available editors.
			treList.RepositoryItems.Clear();
			m_RepositoryItemReferences = new Dictionary<RepositoryItem,StructItemEditor>();

			foreach (StructItemEditor editor in m_ItemEditors.Editors)
			{
				// Each repository item is mapped back to the item editor that created it, and the
				// map is rebuilt on every call. Two editors returning the same repository item
				// would make Add throw.
				RepositoryItem repositoryItem = editor.InitializeRepositoryItem();
				m_RepositoryItemReferences.Add(repositoryItem, editor);
				treList.RepositoryItems.Add(repositoryItem);
			}
		}

		void treList_ShowCustomizationForm(object sender, System.EventArgs e)
		{
			//	Change caption title of the Customization Form.
			treList.CustomizationForm.Text = Jalnora.Common.Controls.Resources.Messages.MMEditorCustomizationTitle;
		}

		/// <summary>
		/// Clears the contents of the editor.
		/// </summary>
		protected void Clear()
		{
			BeginUpdate();
			Flags.Clearing = true;
			try
			{
				// Any open edit is cancelled before the nodes disappear, so no pending value is
				// posted against an item that is being removed.
				if (ActiveEditor != null)
				{
					CloseActiveEditor(EditorCloseAction.CancelEdit);
				}
				if (m_CommandManager != null)
				{
					// Undo history refers to the items being discarded, so it is emptied together
					// with them.
					m_CommandManager.Clear();
				}
				ClearItems();
				// The repository items are restored after the nodes have been cleared, because
				// clearing is what disturbs them.
				FixRepositoryItemsAfterClear();
			}
			finally
			{
				Flags.Clearing = false;
				EndUpdate();
			}
		}

		void ClearItems()
		{
			//	Free the associated items and detach the treeNodes.
			foreach (StructItem item in GetAllItems())
			{
				// Data and TreeNode links are cut before the nodes are cleared, so item objects
				// held elsewhere no longer point into the tree.
				item.Data = null;
				item.TreeNode = null;
			}

			//	Clear all nodes from the treeview.
			treList.ClearNodes();

			//	Advise the host that the treeview has been cleared.
			if (Cleared != null)
				Cleared(this, EventArgs.Empty);
		}

		/// <summary>
		/// Finalizes the internal members when being destroyed. Derived classes may implement additionally.
		/// </summary>
		protected void FinalizeComponent()
		{
			Flags.Finalizing = true;
			FinalizeEditor();
		}

		/// <summary>
		/// Performs the finalization operations within the editor.
		/// </summary>
		protected virtual void FinalizeEditor()
		{
			//	Save column dimensions and order.
			if (this.Settings.PreserveColumnSettings)
			{
				Columns.SaveSettings(GetType().Name);
			}

			//	Clear data to dispose items and icons.
			Clear();

			//	Dispose the object and the resources needed.
			toolTipController.GetActiveObjectInfo -= this.toolTipController_GetActiveObjectInfo;
			toolTipController.Dispose();
			if (m_Icons != null)
				m_Icons.Dispose();
		}

		void FixRepositoryItemsAfterClear()
		{	//	This wouldn't be needed if there wasn't a bug in DX:
			//	When we clear the tree items, somewhere down the editor Dispose method
			//	some RepositoryItems' convert arguments get clearedand they are still
			//	cached in a WeaKReferenceControl cache, so the cleared data won't be
			// 	shown anymore (even when added again).
			//	This method does the trick of restoring the convert arguments and
			//	invalidating the cache. -- Critical bug!
			if (m_RepositoryItemReferences != null)
			{
				// Only repository items created by CreateTreeRepositoryItems are touched. The
				// dictionary is null before the first definition, so during the first Clear
				// nothing is done.
				foreach (RepositoryItem repositoryItem in m_RepositoryItemReferences.Keys)
				{
					try
					{
						DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs args
							= new DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs();
						// This writes new convert arguments into a non-public field of each
						// repository item through reflection. Any failure, including the field not
						// existing, is swallowed and leaves that item unchanged.
						repositoryItem.GetType().GetField("fConvertArgs", BindingFlags.NonPublic | BindingFlags.Instance)
							.SetValue(repositoryItem, args);
					}
							#pragma warning disable 168
					catch (Exception ex)
					{
					}
							#pragma warning restore 168
				}
			}
		}
		#endregion

		#region Item creation
		/// <summary>
		/// Creates a new item of the given kind, optionally initializing its data.
		/// </summary>
		/// <param name="kind">Kind of the item to create.</param>
		/// <param name="initData">Whether the data of the new item should be initialized.</param>
		/// <returns>The new item.</returns>
		public StructItem CreateItem(StructItemKind kind, bool initData)
		{
			StructItem item = CreateItem(kind);
			if (item != null & initData)
			{
				InitializeItemData(item);
			}
			return item;
		}

		/// <summary>
		/// Creates a new item of the given kind (to be implemented by derived classes).
		/// </summary>
		/// <param name="kind">Kind of the item to create.</param>
		/// <returns>The new item.</returns>
		protected virtual StructItem CreateItem(StructItemKind kind)
		{
			throw new ArgumentException(Jalnora.Common.Controls.Resources.Messages.FormatMECreateItemUndefined(kind));
		}

		/// <summary>
		/// Initializes the data of a newly created item (to be implemented by derived classes).
		/// </summary>
		/// <param name="item">The item whose data is initialized.</param>
		/// <returns>True if the data was initialized, false otherwise.</returns>
		protected virtual bool InitializeItemData(StructItem item)
		{
			return false;
		}
		#endregion

		#region Internal properties
		/// <summary>
		/// Gets the internal TreeList control of the editor.
		/// </summary>
		internal CustomTreeList TreeList
		{
			get { return treList; }
		}

		/// <summary>
		/// Gets the internal flags of the editor.
		/// </summary>
		protected internal StructEditorFlags Flags
		{
			get { return m_Flags; }
		}

		/// <summary>
		/// The EditorSettings used in this StructEditor.
		/// </summary>
		protected StructEditorSettings Settings
		{
			get { return m_Settings; }
		}

		/// <summary>
		/// The command manager of the editor.
		/// </summary>
		protected StructCommandManager CommandManager
		{
			get { return m_CommandManager; }
		}

		/// <summary>
		/// The item holding the current cell.
		/// </summary>
		protected StructItem CurrentItem
		{
			get { return StructItem.ItemFrom(treList.FocusedNode); }
			set { treList.FocusedNode = value == null ? null : value.TreeNode; }
		}

		/// <summary>
		/// The current column holding the current cell.
		/// </summary>
		protected StructColumn CurrentColumn
		{
			get { return StructColumn.ColumnFrom(treList.FocusedColumn); }
			set { treList.FocusedColumn = value == null ? null : value.TreeColumn; }
		}

		/// <summary>
		/// The current cell in the editor.
		/// </summary>
		protected internal StructCell CurrentCell
		{
			get 
			{
				StructItem item = CurrentItem;
				StructColumn column = CurrentColumn;

				if (item != null && column != null)
					return item.Cells[column];
				else
					return null;
			}
			set 
			{
				if (value == null)
					CurrentItem = null;
				else
				{
					CurrentItem = value.Item;
					CurrentColumn = value.Column;
				}
			}
		}

		/// <summary>
		/// Returns the active editor, if there is one.
		/// </summary>
		protected internal StructItemEditor ActiveEditor
		{
			get { return m_ActiveEditor; }
			private set
			{
				m_ActiveEditor = value;
			}
		}

		/// <summary>
		/// Whether the editor is currently editing a cell.
		/// </summary>
		/// <returns>true if there is an active editor for a cell.</returns>
		protected internal bool IsEditing()
		{
			return ActiveEditor != null;
		}
		#endregion

		#region Columns
		/// <summary>
		/// Gets the columns defined for the editor.
		/// </summary>
		public StructEditorColumns Columns
		{
			get
			{
				return m_Columns;
			}
		}

		/// <summary>
		/// Gets a value indicating whether any column supports sorting.
		/// </summary>
		public bool AnyColumnIsSortable
		{
			get
			{
				return Columns.Any(c => c.AllowSort);
			}
		}
		#endregion

		#region Icons
		/// <summary>
		/// Gets the icons of the editor.
		/// </summary>
		public StructEditorIcons Icons
		{
			get
			{
				return m_Icons;
			}
		}
		#endregion

		#region ReadOnly
		/// <summary>
		/// Gets or sets whether editor is read only or editable.
		/// </summary>
		public bool ReadOnly { get; set; }
		#endregion

		#region CloseEditorOnLostFocus
		internal protected bool CloseEditorOnLostFocus
		{
			get { return treList.OptionsBehavior.CloseEditorOnLostFocus; }
			set { treList.OptionsBehavior.CloseEditorOnLostFocus = value; }
		}
		#endregion
		
		#region GetRootItem
		/// <summary>
		/// returns the item of the root node in the trEdit.
		/// </summary>
		public StructItem GetRootItem()
		{
			if (treList.Nodes.Count > 0)
			{
				return StructItem.ItemFrom(treList.Nodes[0]);
			}
			else
				return null;
		}

		protected virtual StructItem GetRootItemForEditOnEnter()
		{
			return GetRootItem();
		}
		
		#endregion

		#region Item iteration
		/// <summary>
		/// Returns an enumerator list of all the items in the editor.
		/// </summary>
		protected IEnumerable<StructItem> GetAllItems()
		{
			return GetAllItems(StructItemKind.Any);
		}

		/// <summary>
		/// Returns an enumerator list of all the items in the editor in a given kind.
		/// </summary>
		protected IEnumerable<StructItem> GetAllItems(StructItemKind kind)
		{
			return GetAllItems<StructItem>(kind);
		}

		/// <summary>
		/// Returns an enumerator list of all the items in the editor of a given type and in a given kind.
		/// </summary>
		protected IEnumerable<TItem> GetAllItems<TItem>(StructItemKind kind) where TItem : StructItem
		{
			if (this.GetRootItem() != null)
			{
				// The root item enumerates its whole subtree. An empty tree yields nothing.
				foreach (var item in this.GetRootItem().GetAllItems<TItem>(kind))
				{
					yield return item;
				}
			}
		}

		/// <summary>
		/// Gets an item of the given type containing the given data.
		/// </summary>
		/// <typeparam name="TItem">Type of the item to look for.</typeparam>
		/// <param name="data">Data which may contain the item.</param>
		/// <returns>The item of type TItem containing the data or null if any is found.</returns>
		protected TItem GetItemWithData<TItem>(object data) where TItem : StructItem
		{
			// Data is compared by reference, and the first match in pre-order is returned.
			foreach (StructItem item in this.GetAllItems())
				if (item is TItem && item.Data == data)
					return (TItem)item;
			return null;
		}

		/// <summary>
		/// Returns a list of the selected items.
		/// </summary>
		protected List<StructItem> GetSelectedItems()
		{
			return GetSelectedItems((a) => true);
		}

		/// <summary>
		/// Returns a list of the selected items, of the given kind.
		/// </summary>
		protected List<StructItem> GetSelectedItems(StructItemKind kind)
		{
			return GetSelectedItems((i) => i.Kind == kind);
		}

		/// <summary>
		/// Returns a list of the selected items, using a matching predicate function.
		/// </summary>
		protected List<StructItem> GetSelectedItems(Predicate<StructItem> match)
		{
			List<StructItem> items = new List<StructItem>();

			foreach (TreeListNode node in treList.Selection)
			{
				StructItem item = StructItem.ItemFrom(node);
				if (item != null)
				{
					if (match == null || match(item))
					{
						items.Add(item);
					}
				}
			}
			// The selection is returned in tree order (AbsoluteIndex), not in the order the items
			// were clicked.
			items.Sort(new StructItemAbsoluteIndexComparer());
			return items;
		}

		/// <summary>
		/// Returns the single selected item (of the given type) if only one item is selected.
		/// </summary>
		/// <typeparam name="TItem">The type of item expected.</typeparam>
		/// <returns>The item selected or null.</returns>
		protected TItem GetSingleSelectedItem<TItem>() where TItem : StructItem
		{
			List<StructItem> items = GetSelectedItems();
			if (items.Count == 1) return items[0] as TItem;
			else return null;
		}

		/// <summary>
		/// Returns a list of the SelectionObjects for the selected items.
		/// </summary>
		protected ICollection GetSelectedObjects()
		{
			List<object> objects = new List<object>();
			foreach (StructItem item in GetSelectedItems())
			{
				objects.Add(item.SelectionObject);
			}
			return objects;
		}

		/// <summary>
		/// Selects one item.
		/// </summary>
		protected void SelectItem(StructItem item)
		{
			IList<StructItem> items = new List<StructItem>();
			if (item != null)
			{
				items.Add(item);
			}
			SelectItems(items);
		}

		/// <summary>
		/// Selects a list of items.
		/// </summary>
		protected void SelectItems(IList<StructItem> items)
		{
			// If the current item is already among the new selection, focus stays on it; otherwise
			// it moves to the first item.
			if (items.Count > 0 && !items.Contains(CurrentItem))
			{
				CurrentItem = items[0];
			}
			treList.Selection.Clear();
			foreach (StructItem item in items)
			{
				// Items without a node, such as deleted ones, are skipped silently.
				if (item.TreeNode != null)
				{
					treList.MakeNodeVisible(item.TreeNode);
					treList.Selection.Add(item.TreeNode);
				}
			}
		}
		#endregion

		#region Selection
		void SignalSelectionChanged()
		{
			// Inside an update block the notification is only recorded; EndUpdate raises it once.
			if (m_LockForUpdates == 0)
			{
				OnSelectionChanged();
			}
			else
			{
				Flags.PendingSelectionChanged = true;
			}
		}
		#endregion

		#region Focus navigation
		void FocusAdjacentCell(bool forward, bool onlyEditable)
		{
			StructItem item = CurrentItem;
			StructColumn column = CurrentColumn;

			if (item != null && column != null)
			{
				bool oldEditing = IsEditing();
				if (oldEditing && !CloseActiveEditor(EditorCloseAction.PostEdit))
				{
					return;
				}

				// Phantom items, and items not in the editor, are left alone after the current
				// editor has been closed.
				if (!item.IsInEditor())
				{	//	Does not focus the cell of a phantom or non-editor item.
					return;
				}

				//	Avoid infinite loop in case no column is tabstop, 
				//	only iterate through all columns and no more.
				int n = Columns.VisibleCount;
				// At most one pass over the visible columns is made. When no column is a tab stop,
				// the loop ends with the focus unchanged.
				for (int i = 1; i <= n; i++)
				{
					int visibleIndex = column.VisibleIndex + (forward ? 1 : -1);
					// Moving past the last visible column wraps to the first. If Tab was pressed
					// while editing and InsertAfterLastColumn is set, a new default item is
					// inserted instead.
					if (visibleIndex > treList.VisibleColumns.Count - 1)
					{	//	Outside bounds => wrap to first column.

						//	If the navigation to next is performed by the TAB key in
						//	edition mode and its navigation tends go outside of the editor,
						//	invoke insert.
						if (oldEditing && Settings.InsertAfterLastColumn)
						{
							ExecuteInsertDefault();
							return;
						}

						//	Ok, it seems it's time to wrap
						visibleIndex = visibleIndex - treList.VisibleColumns.Count;
					}
					else if (visibleIndex < 0)
					{	//	Outside bounds => wrap to last column.
						visibleIndex = treList.VisibleColumns.Count + visibleIndex;
					}
					column = StructColumn.ColumnFrom(treList.GetColumnByVisibleIndex(visibleIndex));

					// Tab stops differ between browsing and editing. In the editor key handler,
					// only editable cells are accepted.
					bool tabStop = oldEditing ? column.TabStopEditing : column.TabStop;
					if (tabStop && (!onlyEditable || item.CanEditCell(column)))
					{	
						CurrentCell = item.Cells[column];
						break;
					}
				}

				//	At the end is verified if the new item is the same item, and if it is
				//	recursively editor is invoked again.
				if (oldEditing && CurrentItem == item)
				{
					EditCurrentCell(false);
				}
			}
		}
		#endregion

		#region Commands

        /// <summary>
        /// Determines whether a command can be executed, by querying its status.
        /// </summary>
        /// <param name="queryHandler">The query handler of the command.</param>
        /// <returns>Whether the query was handled and the command is enabled.</returns>
		protected static bool CanExecute(QueryHandler queryHandler)
		{
			// Starting from Disable means a handler that never calls Enable yields false.
			CommandStatus status = new CommandStatus(CommandState.Disabled);

			return queryHandler(CommandData.Empty, ref status) && 
					status.State == CommandState.Enabled;
		}

        /// <summary>
        /// Locks the user interface for updates.
        /// </summary>
		protected void BeginUpdate()
		{
			// Locks nest. Each BeginUpdate must be paired with an EndUpdate, which all callers do
			// in finally blocks. Selection notifications are held back until the count returns to
			// zero.
			m_LockForUpdates++;
			treList.BeginUnboundLoad();
		}

        /// <summary>
        /// Unlocks the user interface from updates.
        /// </summary>
		protected void EndUpdate()
		{
			treList.EndUnboundLoad();
			m_LockForUpdates--;
			// Only the outermost EndUpdate recomputes AbsoluteIndex, numbering items in pre-order
			// from 0 at the root. GetSelectedItems sorts by this index. For example, a root with
			// children A (which has child A1) and B gives root 0, A 1, A1 2, B 3.
			if (m_LockForUpdates == 0)
			{	
				//	Adjust indexes to reflect what the trEdit does natively when dragging, or other operations performed dirctly by the editor.
				int absIndex = 0; 
				AdjustItemIndexes(GetRootItem(), ref absIndex);
				//	For the rest, just clasify a pending selection change if any.
				if (Flags.PendingSelectionChanged)
				{
					OnSelectionChanged();
					Flags.PendingSelectionChanged = false;
				}
			}
		}

		void AdjustItemIndexes(StructItem item, ref int idx)
		{
			if (item != null)
			{
				item.AbsoluteIndex = idx++;
				foreach (StructItem subItem in item.Items)
				{
					AdjustItemIndexes(subItem, ref idx);
				}
			}
		}

		/// <summary>
		/// Executes the command of the structure editor "item command" style.
		/// </summary>
		/// <param name="cmd">Command object to execute in the command manager.</param>
		/// <returns>True if command has been executed, false otherwise.</returns>
		public bool ExecuteCommand(IEditorCommand<StructEditor, StructItem> cmd)
		{
			bool success;
			if (m_Settings.SupportUndoRedo)
			{
				// When the only affected item is the inserted item still under its first edit, the
				// command runs without the command manager. This keeps undo history free of
				// half-created items; UpdateItemAfterCellEdit registers the insert once the edit
				// is posted.
				success = (this.Flags.EditingInsertedItem != null) &&
				(cmd.ItemsAffected().Count == 1) &&
				(cmd.ItemsAffected()[0] == this.Flags.EditingInsertedItem) ?
				cmd.Do(this) : m_CommandManager.Execute(cmd);
			}
			else
			{
				success = cmd.Do(this);
			}
			return success;
		}

        /// <summary>
        /// It is expected to execute one or more commands contained by a macro command with all undo/redo info. 
        /// </summary>
        /// <param name="description">The description of the macro.</param>
		protected void BeginMacroCommand(string description)
		{
			if (m_Settings.SupportUndoRedo) m_CommandManager.BeginMacroCommand(description);
		}

		/// <summary>
		/// It is expected to end a macro command (with one or more commands in it), with all undo/redo info. 
		/// </summary>
		protected void EndMacroCommand()
		{
			if (m_Settings.SupportUndoRedo) m_CommandManager.EndMacroCommand();
		}


        /// <summary>
        /// Locks the user interface for updates and surrounds all operations with a macro command for undo/redo.
        /// </summary>
		/// <param name="description">The description of both the lock and the macro.</param>
		protected void BeginUpdateAndMacroCommand(string description)
		{
			BeginUpdate();
            BeginMacroCommand(description);
        }

        /// <summary>
        /// Ends an update block with a macro.
        /// </summary>
		protected void EndUpdateAndMacroCommand()
		{
			EndMacroCommand();
			EndUpdate();
		}

        /// <summary>
        /// It is expected to cancel the edited status fo the commands and make the current position undoable. 
        /// </summary>
		protected void SetSavePoint()
		{
			if (m_Settings.SupportUndoRedo)
				m_CommandManager.SetSavePoint();
		}

		void CommandManager_StatusChanged(object sender, EventArgs e)
		{
			this.UpdateEditorStatus(this.CommandManager.IsDirty());
		}

		/// <summary>
		/// Performed when the status of the editor changes. (Can be overriden by derived classes).
		/// </summary>
		/// <param name="dirty">Whether the editor is either modified or not.</param>
		protected virtual void UpdateEditorStatus(bool dirty)
		{
		}

		// Command: Undo

		/// <summary>
		/// Execute the Undo with all command queries.
		/// </summary>
		protected bool ExecuteUndo(CommandData commandData)
		{
			if (!CanExecute(QueryExecuteUndo))
			{
				return false;
			}

			// While a cell is being edited, Undo acts on the text in that editor, not on the
			// command history.
			if (IsEditing())
			{
				return ActiveEditor.Undo();
			}

			BeginUpdate();
			try
			{
				IList<StructItem> itemsAffected = m_CommandManager.Undo();
				UpdateItems(itemsAffected);
				return true;
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>
		/// Can execute the Undo command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteUndo(CommandData commandData, ref CommandStatus status)
		{
			if (IsEditing())
			{
				status.Text = Jalnora.Common.Controls.Resources.Messages.MMUndoEdit;
				// The command status stays disabled unless the handler enables it, so CanExecute
				// is false when the handler returns false or leaves the state unchanged.
				status.Enable(ActiveEditor.CanUndo());
			}
			else
			{
				if ( m_Settings.SupportUndoRedo && m_CommandManager.CanUndo() )
				{
					status.Text = Jalnora.Common.Controls.Resources.Messages.FormatMMGenericUndo(m_CommandManager.NextUndo.Description);
					status.Enable(true);
				}
				else
				{
					status.Enable(false);
				}
			}
			return true;
		}

		// Command: Redo

		/// <summary>
		/// Execute the Redo with all command queries.
		/// </summary>
		protected bool ExecuteRedo(CommandData commandData)
		{
			if (!CanExecute(QueryExecuteRedo))
			{
				return false;
			}

			BeginUpdate();
			try
			{
				IList<StructItem> itemsAffected = m_CommandManager.Redo();
				UpdateItems(itemsAffected);
				return true;
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>
		/// Can execute the Redo command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteRedo(CommandData commandData, ref CommandStatus status)
		{
			if (!IsEditing() && m_Settings.SupportUndoRedo && m_CommandManager.CanRedo())
			{
				status.Text = Jalnora.Common.Controls.Resources.Messages.FormatMMGenericRedo(m_CommandManager.NextRedo.Description);
				status.Enable(true);
			}
			else
			{
				status.Enable(false);
			}

			return true;
		}

		void UpdateItems(IList<StructItem> itemsAffected)
		{
			if (itemsAffected != null && itemsAffected.Count > 0)
			{
				foreach (StructItem item in itemsAffected)
				{
					item.UpdateNode();
				}
				if (ListUtils.IsIntersectionNonEmpty(itemsAffected, GetSelectedItems()))
				{
					SignalSelectionChanged();
				}
			}
		}
		#endregion	

		/// <summary>
		/// Executes an EditorOperation on the selected items.
		/// </summary>
		/// <param name="operation">EditorOperation to execute.</param>
		/// <returns>True if the operation could be executed.</returns>
		protected bool ExecuteOperationSelectedItems(EditorOperation operation)
		{
			List<StructItem> items = GetSelectedItems(operation.ItemCheck);
			return ExecuteOperation(operation, items);
		}

		/// <summary>
		/// Executes an EditorOperation on different list of items.
		/// </summary>
		/// <param name="operation">EditorOperation to execute.</param>
		/// <param name="items">The list of items.</param>
		/// <returns>True if the operation could be executed.</returns>
		protected bool ExecuteOperation(EditorOperation operation, List<StructItem> items)
		{
			if (items == null || items.Count == 0) return false;

			// Dropping descendants of other selected items keeps an operation from touching a
			// child twice, for example moving it on its own and again with its parent.
			if (operation.RemoveDescendants)
			{
				items = RemoveDescendants(items);
				if (items.Count == 0) return false;
			}

			//	Save current edition state and close before doing anything (i.e. is typically
			//	called from the menu with editor off and event structure needs such situation).
			StructCell oldCurrentCell = null;
			object oldEditorState = null;
			// An open editor is suspended, not posted or cancelled. Its value and internal state
			// are kept and reapplied after the operation, if the cell's item is still in the
			// editor.
			if (IsEditing())
			{
				oldCurrentCell = CurrentCell;
				oldEditorState = ActiveEditor.EditorState;
				CloseActiveEditor(EditorCloseAction.SuspendEdit);
			}

			// All per-item commands go into one macro, so a multi-item operation undoes in a
			// single step. The update lock delays selection events until the end.
			BeginUpdateAndMacroCommand(operation.Description);
			bool result = false;
			try
			{
				operation.Items = items;
				// Items are in tree order (see GetSelectedItems). ReverseOrder processes them from
				// last to first. Move down relies on this, so the lowest item moves first and does
				// not collide with the items above it.
				if (!operation.ReverseOrder)
				{
					for (int i = 0; i < items.Count; i++)
					{
						// The result is true if at least one item succeeded. Failures on other
						// items do not stop the loop.
						result |= operation.ExecuteOn(items[i]);
					}
				}
				else
				{
					for (int i = items.Count - 1; i >= 0; i--)
					{
						result |= operation.ExecuteOn(items[i]);
					}
				}
				if (operation.SelectAtEnd)
				{
					SelectItems(items);
				}
			}
			finally
			{
				EndUpdateAndMacroCommand();
			}

			//	Reestablish edition state.
			if (oldCurrentCell != null && oldCurrentCell.Item.IsInEditor())
			{
				this.EditItemCell(oldCurrentCell.Item, oldCurrentCell.Column, true, false);
				if (this.ActiveEditor != null)
				{
					this.ActiveEditor.EditorState = oldEditorState;
				}
			}

			return result;
		}

		#region Insert
		/// <summary>
		/// Inserts a new node of the given kind and invokes for editing set of cells for new data of given kind just below current item.
		/// </summary>
		/// <param name="kind">Kind of the item to create and insert.</param>
		/// <returns>True: operation completed, false: it could have not been done.</returns>
		protected bool ExecuteInsertKind(StructItemKind kind)
		{
			return ExecuteInsertKind(kind, true);
		}

		/// <summary>
		/// Inserts a new node of the given kind and invokes for editing set of cells for new data of given kind just below current item.
		/// </summary>
		/// <param name="kind">Kind of the item to create and insert.</param>
		/// <param name="editAfterInsert">Whether editing the first cell should be invoked after the insertion is completed.</param>
		/// <returns>True: operation completed, false: it could have not been done.</returns>
		protected bool ExecuteInsertKind(StructItemKind kind, bool editAfterInsert)
		{
			StructItem item = CurrentItem;
			if (item == null)
			{
				// Without a current item, the insert position is taken from the root. An empty
				// tree gives false.
				item = this.GetRootItem();
			}
			if (item != null)
			{
				StructPosition insertPosition = item.GetInsertPositionFor(kind);
				return ExecuteInsertKind(kind, insertPosition, editAfterInsert);
			}
			return false;
		}

		/// <summary>
		/// Inserts a new node of the given kind and invokes for editing set of cells for new data of given kind in insertPosition.
		/// </summary>
		/// <param name="kind">Kind of the item to create and insert.</param>
		/// <param name="insertPosition">Position in which the item is to be inserted.</param>
		/// <param name="editAfterInsert">Whether editing the first cell should be invoked after the insertion is completed.</param>
		/// <returns>True: operation completed, false: it could have not been done.</returns>
		protected bool ExecuteInsertKind(StructItemKind kind, StructPosition insertPosition, bool editAfterInsert)
		{
			if (CanExecuteInsertKind(kind) && insertPosition != StructPosition.Undefined())
			{
				StructItem item = CreateItem(kind, true);

				//	Cancel inserting if desired and change position if changed.
				StructItemCancelableEventArgs args = new StructItemCancelableEventArgs(item, insertPosition);
				OnBeforeInsertItem(args);
				// Listeners may change the position or set it to Undefined. Both outcomes are
				// honoured, and Undefined cancels the insert just as Cancel does.
				insertPosition = args.Position;
				if (!args.Cancel && insertPosition != StructPosition.Undefined())
				{
					//	If we must edit right after inserting, we mark it so that if we cancel the edition
					//	the item is smoothly killed.
					if (editAfterInsert && Columns.Count > 0)
					{
						// The item is marked before the insert command runs so that ExecuteCommand
						// bypasses undo recording for it. Cancelling the first edit then removes
						// it without leaving history behind.
						Flags.EditingInsertedItem = item;
					}

					//	Insert and verify if editing must happen.
					if (ExecuteCommand(new CmdInsertItem(insertPosition, item)))
					{
						// With editing requested, AfterInsertItem and selection are deferred until
						// the first cell is posted, in UpdateItemAfterCellEdit.
						if (editAfterInsert && Columns.Count > 0)
						{
							EditItemCell(item, Columns[0], true, true);
						}
						else
						{
							OnAfterInsertItem(args);
							SelectItem(item);
						}
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Inserts a default item, right after the current item.
		/// </summary>
		/// <returns>True if there was an item to insert, false otherwise.</returns>
		protected bool ExecuteInsertDefault()
		{
			StructItem item = CurrentItem;
			if (item == null)
			{
				item = this.GetRootItem();
			}
			if (item == null)
			{
				return false;
			}
			// The current item decides which kind is the default to insert next to it.
			StructItemKind kind = item.GetDefaultInsertKind();
			return ExecuteInsertKind(kind);
		}

		/// <summary>
		/// Returns whether an item of the given Kind can be inserted.
		/// </summary>
		protected virtual bool CanExecuteInsertKind(StructItemKind kind)
		{
			return !this.IsEditing() && !this.ReadOnly;
		}

		/// <summary>
		/// Returns whether an item of the default Kind can be inserted.
		/// </summary>
		protected virtual bool CanExecuteInsertDefault()
		{
			return !this.IsEditing() && !this.ReadOnly;
		}

		/// <summary>
		/// Given a position in the tree with shifting information, insert a new item of the given kind.
		/// </summary>
		protected internal bool InsertItem(StructPosition position, StructItem item)
		{
			StructItem refItem = position.RefItem;
			TreeListNode parentNode = null;
			int childIndex = -1;

			switch (position.RefType)
			{
				// A Root position inserts a top-level node, and no parent item list is updated.
				case RefTypeEnum.Root: 
					parentNode = null;
					break;
				case RefTypeEnum.FirstChildOf:
					parentNode = position.RefItem.TreeNode;
					childIndex = 0;
					break;
				case RefTypeEnum.LastChildOf: 
					parentNode = position.RefItem.TreeNode;
					// For LastChildOf, the index equals the current child count, which places the
					// node after the existing children.
					childIndex = parentNode.Nodes.Count;
					break;
				case RefTypeEnum.After:
					parentNode = position.RefItem.TreeNode.ParentNode;
					// For After, the index is one past the reference node among its siblings. For
					// example, a reference at index 2 inserts at index 3.
					childIndex = this.treList.GetNodeIndex(position.RefItem.TreeNode) + 1;
					break;
				case RefTypeEnum.Before:
					parentNode = position.RefItem.TreeNode.ParentNode;
					childIndex = this.treList.GetNodeIndex(position.RefItem.TreeNode);
					break;
			}

			this.BeginUpdate();
			try
			{
				// The item model is updated through the parent item. The tree node is placed with
				// the index computed above, so the two stay in the same order.
				if (parentNode != null)
				{
					StructItem t = StructItem.ItemFrom(parentNode);
					t.Items.InsertAt(position, item);
				}

				InsertTreeNode(parentNode, childIndex, item);
				item.MakeNodeVisible();
				item.ExpandAllNodes();
				return true;
			}
			finally
			{
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Determines whether an item may be inserted in the desired position.
		/// </summary>
		protected virtual bool CanInsertItem(StructItem item, StructPosition position)
		{
			return !this.ReadOnly;
		}

		TreeListNode InsertTreeNode(TreeListNode parentNode, int childIndex, StructItem item)
		{
			// The node is appended and then moved to its index. An index of -1 keeps the appended
			// position at the end, which is what recursive child insertion uses.
			TreeListNode treeNode = this.treList.AppendNode(item.Cells.Values, parentNode);
			if (childIndex != -1)
				this.treList.SetNodeIndex(treeNode, childIndex);
			treeNode.Tag = item;
			item.TreeNode = treeNode;
			item.UpdateNodeImageIndex();

			// Children are recreated depth-first in their existing order, so a repositioned
			// subtree keeps its shape.
			foreach (StructItem subitem in item.Items)
			{
				InsertTreeNode(treeNode, -1, subitem);
			}

			return treeNode;
		}
		#endregion

		#region Edit
        /// <summary>
        /// Edit the current cell with the current item and current column. Current column will be edited, if possible.
        /// </summary>
		/// <returns>True if current column was editable, false otherwise.</returns>
		protected bool ExecuteEdit()
		{
			return EditCurrentCell(false);
		}

        /// <summary>
        /// Can execute the edition on the current cell.
        /// </summary>
		/// <returns>True if edition can occur, false otherwise.</returns>
		protected virtual bool CanExecuteEdit()
		{
			StructCell cell = CurrentCell;
			return cell != null && CanEditCell(cell.Item, cell.Column);
		}

        /// <summary>
        /// Invokes editor at the current StructEditor's cell location.
        /// </summary>
        /// <param name="forceModified">An optional flag to force item considering edition done.</param>
        /// <returns>True if current cell could be edited.</returns>
		protected internal bool EditCurrentCell(bool forceModified)
		{
			return EditItemCell(CurrentItem, CurrentColumn, false, forceModified);
		}

		/// <summary>
		/// Invokes editor at the current StructEditor's cell location.
		/// </summary>
		/// <param name="item">Item to be edited.</param>
		/// <param name="column">Column to be edited.</param>
		/// <param name="forceSelection">An optional flag to ensure item is selected.</param>
		/// <param name="forceModified">An optional flag to force item considering edition done.</param>
		/// <returns>True if current cell could be edited.</returns>
		protected bool EditItemCell(StructItem item, StructColumn column, bool forceSelection, bool forceModified)
		{
			if (item == null || !CanEditCell(item, column))
				return false;

			if (IsEditing())
				CloseActiveEditor(EditorCloseAction.SuspendEdit);

			CurrentItem = item;
			CurrentColumn = column;
			if (forceSelection)
			{
				SelectItem(item);
			}
			treList.ShowEditor();
			if (this.ActiveEditor != null & forceModified)
			{
				this.ActiveEditor.IsModified = true;
			}
			return true;
		}
		/// <summary>
		/// Determines whether an item can be edited.
		/// </summary>
		protected virtual bool CanEditItem(StructItem item)
		{
			// ReadOnly overrides the item's own permission.
			return !this.ReadOnly && item.CanEdit();
		}

		/// <summary>
		/// Determines whether the given item cell can be edited.
		/// </summary>
		protected virtual bool CanEditCell(StructItem item, StructColumn column)
		{
			// A cell is editable only if the item, the cell and the cell's read and write access
			// all allow it.
			return item != null && column != null && CanEditItem(item) && item.CanEditCell(column) && item.Cells[column].CanRead() && item.Cells[column].CanWrite();
		}

		void treList_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
		{
			if (e.Node == null)
			{	//	Paranoid message, but not happening, for sure.
				return;
			}

			// During finalization no repository item is supplied; the grid keeps whatever it
			// already has.
			if (this.Flags.Finalizing)
			{	//	DX Bug [13135, Q233657]
				return;
			}

			//	Fai: DX Bus [13077]
			StructItem item = StructItem.ItemFrom(e.Node);
			StructCell cell = item.Cells[StructColumn.ColumnFrom(e.Column)];
			// Unreadable cells get no repository item, so the grid draws nothing editable for
			// them.
			if (cell.CanRead())
			{
				StructItemEditor itemEditor = GetItemEditor(item, cell);
				if (itemEditor != null)
				{
					e.RepositoryItem = itemEditor.RepositoryItem;
				}
			}
			else
			{
				e.RepositoryItem = null;
			}
		}

		/// <summary>
		/// Gets the ItemEditor appropriate for the cell.
		/// </summary>
		/// <param name="item">Item that holds the cell.</param>
		/// <param name="cell">Cell to edit.</param>
		/// <returns>The ItemEditor appropriate for the cell and item.</returns>
		protected virtual StructItemEditor GetItemEditor(StructItem item, StructCell cell)
		{
			// An editor registered for the exact kind and column pair always wins. After that the
			// choice falls back by value type. Enum gives a combobox, bool a checkbox, int a
			// numeric editor, Image subclasses an image editor, and anything else, including an
			// unknown type, gives text.
			StructItemEditor editor = m_ItemEditors.Get(item.Kind.Id, cell.Column.Name);

			if (editor != null)
			{
				return editor;
			}

			// Property-backed cells that ItemPropertyHelper marks for a combobox take precedence
			// over the type-based choice.
			if (ItemPropertyHelper.UseCombobox(cell))
			{
				return m_ItemEditors.Get(ComboboxPropertyItemEditor.Key);
			}

			Type valueType = cell.ValueType;
			if (valueType != null)
			{
				if (valueType.IsEnum)
				{
					return m_ItemEditors.Get(ComboboxItemEditor.Key);
				}
				else if (valueType == typeof(bool))
				{
					return m_ItemEditors.Get(CheckboxItemEditor.Key);
				}
				else if (valueType == typeof(int))
				{
					return m_ItemEditors.Get(NumericItemEditor.Key);
				}
				else if (valueType.IsSubclassOf(typeof(Image)))
				{
					return m_ItemEditors.Get(ImageItemEditor.Key);
				}
			}
			return m_ItemEditors.Get(TextItemEditor.Key);
		}

		internal protected StructItemEditor GetCurrentCellItemEditor()
		{
			if (CurrentItem != null && CurrentCell != null && CanEditCell(CurrentItem, CurrentColumn))
			{
				return GetItemEditor(CurrentItem, CurrentCell);
			}

			return null;
		}

		void treList_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (CanEditCell(CurrentItem, CurrentColumn))
			{
				// The active editor is chosen at the moment the grid is about to show an editor.
				// CustomNodeCellEdit supplies the matching repository item, and both use
				// GetItemEditor, so the two agree.
				ActiveEditor = GetItemEditor(CurrentItem, CurrentCell);
				ActiveEditor.ActivatingEditor(CurrentCell);
			}
			else
			{
				// If the cell cannot be edited, the grid's editor is cancelled and no active
				// editor remains.
				m_ActiveEditor = null;
				e.Cancel = true;
			}
		}

		void treList_ShownEditor(object sender, EventArgs e)
		{
			ActiveEditor.ActivatedEditor(CurrentCell, treList.ActiveEditor);
			// This records, when editing starts, whether the starting value would already delete
			// the item (a required cell that is empty). HiddenEditor uses this to decide whether
			// closing an inserted item without changes should still post it.
			this.Flags.PostItemOnCancel = ShoudKillItemOnCellValue(CurrentCell, CurrentCell.Value);
		}

		void treList_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			// Validation is skipped while the editor itself is writing into this item's node
			// (UpdatingItem). This prevents the write from re-entering PostCellEdit.
			if (CurrentItem == null || CurrentItem == Flags.UpdatingItem)
			{
				return;
			}

			bool valid = true;
			string errorText = string.Empty;
			// Every exception is turned into an invalid-value result, so the grid keeps the editor
			// open with an error text instead of letting the exception propagate.
			try
			{
				PostCellEdit(CurrentItem, CurrentCell, e.Value);
			}
			catch (ValidationException vex)
			{
				valid = false;
				errorText = vex.Message + ": " + vex.Output.ErrorText;
			}
			catch (Exception ex)
			{
				valid = false;
				errorText = ex.Message;
			}

			if (!valid)
			{
				e.Valid = false;
				e.ErrorText = errorText;
				// An exception without a message would leave the error text empty. A generic
				// message naming the kind and column is used instead.
				if (e.ErrorText == string.Empty)
				{
					e.ErrorText = Jalnora.Common.Controls.Resources.Messages.FormatMEGenericInvalid(CurrentItem.Kind.Description, CurrentCell.Column.Description);
				}
			}
		}

		void treList_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
		{
			StructItem item = StructItem.ItemFrom(e.Node);
			// Changes this editor makes itself while refreshing an item's node are ignored here.
			if (item == null || item == Flags.UpdatingItem)
			{
				return;
			}

			//	Changed from text to object value
			StructCell cell = item.Cells[StructColumn.ColumnFrom(e.Column)];
			try
			{
				// UpdatingItem guards against re-entry. UpdateNodeCell writes back into the node,
				// which raises CellValueChanged again for the same item.
				Flags.UpdatingItem = item;
				cell.UpdateNodeCell();
			}
			finally
			{
				Flags.UpdatingItem = null;
			}
		}

		void treList_HiddenEditor(object sender, System.EventArgs e)
		{
			this.ActiveEditor.DeactivatedEditor(CurrentCell);
			ActiveEditor = null;

			// While KillItemAfterCellEdit deletes the inserted item, hiding the editor must not
			// post anything, because the item no longer has a node.
			if (this.Flags.KillingInsertedItem == CurrentItem)
			{	//	DELETE CASE
				return;
			}

			// A newly inserted item closed without any change is posted with its unchanged value,
			// which completes the insert. This is skipped when the cell is already being posted
			// (PostingItemCell), which prevents a second post from inside UpdateItemAfterCellEdit.
			if (this.Flags.PostingItemCell != CurrentCell &&
				this.Flags.EditingInsertedItem == this.CurrentItem &&
				this.Flags.PostItemOnCancel)
			{	//	Editor was closed without change while it was an inserted item, so post the edit with no change and create item
				PostCellEdit(this.CurrentItem, this.CurrentCell, this.CurrentCell.Value);
			}
		}

		void PostCellEdit(StructItem item, StructCell cell, object value)
		{
			// PostedItemCell is reset first and set again only at the end. If validation throws,
			// it stays null, and CloseActiveEditor reads that null as "post discarded".
			this.Flags.PostedItemCell = null;

			// A required cell left empty deletes the item, but only if the item allows deletion.
			// Otherwise the empty value goes through normal validation, which may reject it.
			if (ShoudKillItemOnCellValue(cell, value) && item.CanDelete())
			{	//	If we must delete, no need to validate and update; go to deletion directly.
				KillItemAfterCellEdit(item, cell);
			}
			else
			{
				ValidateCellEdit(item, cell, value);
				UpdateItemAfterCellEdit(item, cell, value);
				SignalSelectionChanged();
			}
			// Whether the item was killed or updated, the pending inserted-item state ends here,
			// so later edits of the same item go through the command manager.
			this.Flags.EditingInsertedItem = null;
			this.Flags.PostedItemCell = cell;
		}

		void ValidateCellEdit(StructItem item, StructCell cell, object value)
		{
			StructItemValidateEditArgs args = new StructItemValidateEditArgs(item, cell, value);

			//	Conduct introspection on uniqueness flags.
			ValidateUniqueCellValue(args);

			// Listeners in BeforeEditItem are asked only when the value is unique. Either failure
			// becomes an exception that ValidatingEditor shows.
			if (args.Valid)
			{
				OnBeforeEditItem(args);
			}
			if (!args.Valid)
			{
				throw new GxException(args.ErrorText);
			}
		}

		/// <summary>
		/// Performs uniqueness validation based on edit arguments and uniqueness flags of the column.
		/// It uses <c>StructItem.Text</c> when validating column values.
		/// </summary>
		/// <param name="args">The edit arguments to validate; marked invalid when the value is duplicated.</param>
		/// <returns>True if the value is unique, false otherwise.</returns>
		protected bool ValidateUniqueCellValue(StructItemValidateEditArgs args)
		{
			IEnumerable<StructItem> items = null;

			// seek for all items
			if (args.Cell.Column.IsValueUniqueAmongAll)
			{
				items = this.GetAllItems();
			}
			else if (args.Cell.Column.IsValueUniqueAmongKindred)		// seek for all kindred
			{
				items = this.GetAllItems(args.Item.Kind);
			}
			else if (args.Cell.Column.IsValueUniqueAmongKindredSiblings	// seek for kindred siblings
					 && args.Item.Parent != null)
			{
				items = args.Item.Parent.GetItems(args.Item.Kind);
			}
			else if (args.Cell.Column.IsValueUniqueAmongSiblings
					 && args.Item.Parent != null)
			{
				items = args.Item.Parent.Items;
			}

			if (items != null)
			{
				string valueToValidate;
				string formatToApply;

				// An inline format suffix is removed from the new value before comparing. The
				// comparison with other items' displayed text ignores case and culture. For
				// example, "Name" and "NAME" count as duplicates.
				Format.ParseInlineDefinition(args.Value != null ? args.Value.ToString() : string.Empty, 
					out valueToValidate,
					out formatToApply);

				foreach (StructItem item in items)
				{
					if (item != args.Item && string.Equals(valueToValidate, item.Cells[args.Cell.Column].Text,
						StringComparison.InvariantCultureIgnoreCase))
					{
						args.Valid = false;
						args.ErrorText = Jalnora.Common.Controls.Resources.Messages.FormatMEDuplicateCellValue(
							args.Item.Kind, args.Cell.Column.Description, valueToValidate);
						return false;
					}
				}
			}

			return true;
		}

		void UpdateItemAfterCellEdit(StructItem item, StructCell cell, object value)
		{
			this.Flags.PostingItemCell = cell;
			try
			{
				// A freshly inserted item is not recorded as a separate edit. The value is set
				// directly, and the insert is registered once as an already executed command, so
				// one undo removes both the item and its first value.
				if (item == this.Flags.EditingInsertedItem)
				{	//	Post edit the item.
					item.SetCellValue(cell.Column, value);
					OnAfterInsertItem(new StructItemEventArgs(item));
					this.m_CommandManager.PostExecutedCommand(
						new CmdInsertItem(item.GetPosition(), item));
					item.UpdateNode();
				}
				else
				{
					// The cell edit and any commands raised by AfterEditItem listeners are grouped
					// into one macro, so they undo as a single step.
					StructCommand cmd = new CmdEditItemCell(item, cell, value);
					BeginMacroCommand(cmd.Description);
					try
					{
						ExecuteCommand(cmd);
						OnAfterEditItem(new StructItemCellEventArgs(item, cell, value));
						item.UpdateNode();
					}
					finally
					{
						EndMacroCommand();
					}
				}
			}
			finally
			{
				this.Flags.PostingItemCell = null;
			}
		}

		void KillItemAfterCellEdit(StructItem item, StructCell cell)
		{
			// When the item being killed is the one just inserted, it was never registered for
			// undo (see ExecuteCommand). It is therefore removed directly rather than through a
			// delete command.
			if (item == this.Flags.EditingInsertedItem)
			{	//	Mark we are currently killing the inserted item to avoid message of closing from trEdit.
				this.Flags.KillingInsertedItem = item;
				try
				{
					DeleteItem(item);
				}
				finally
				{
					this.Flags.KillingInsertedItem = null;
				}
			}
			else
			{	//	The item must be killed now if its name is empty.
				ExecuteCommand(new CmdDeleteItem(item));
			}
		}

		private static bool ShoudKillItemOnCellValue(StructCell cell, object value)
		{
			// A value counts as empty when it is null or its text is empty. Whitespace is not
			// treated as empty.
			return (cell.IsValueRequired() && (value == null || value.ToString() == string.Empty));
		}
		#endregion

		/// <summary>
		/// EndUpdateItemNode must follow every BeginUpdateItemNode to release both the lock and the
		/// UpdatingItem guard.
		/// </summary>
		internal void BeginUpdateItemNode(StructItem item)
		{
			BeginUpdate();
			Flags.UpdatingItem = item;
		}

		internal void EndUpdateItemNode(StructItem item)
		{
			Flags.UpdatingItem = null;
			EndUpdate();
		}

		internal protected bool CloseActiveEditor(EditorCloseAction closeAction)
		{
			// When the tree does not close editors on lost focus, no close action is performed and
			// false is returned. Callers such as FocusAdjacentCell then stop navigating.
			if (!CloseEditorOnLostFocus)
				return false;

			if (closeAction == EditorCloseAction.PostEdit)
			{
				if (IsEditing())
				{
					if (ActiveEditor.IsModified)
					{
						StructCell editCell = CurrentCell;
						treList.PostEditor();
						// PostEditor runs ValidatingEditor. If PostCellEdit threw there,
						// PostedItemCell is still null, and the editor is left open so the user
						// can correct the value.
						if (this.Flags.PostedItemCell == null)
						{	//	Cell posted was discarded, we have to discard node editing as well and return
							return false;
						}
					}
				}
				// An unmodified editor is closed without posting, so no command is recorded for a
				// cell that did not change.
				treList.CloseEditor();
				return true;
			}
			else if (closeAction == EditorCloseAction.SuspendEdit)
			{	//	When suspending an edit, we must avoid deleting items that may have been inserted.
				bool temp = this.Flags.PostItemOnCancel;
				// SuspendEdit clears PostItemOnCancel while the editor hides, so the HiddenEditor
				// handler does not post or delete a freshly inserted item that is only being
				// paused. The saved value is restored in the finally block, so a later real cancel
				// still sees the original setting.
				try
				{
					this.Flags.PostItemOnCancel = false;
					treList.HideEditor();
					return true;
				}
				finally
				{
					this.Flags.PostItemOnCancel = temp;
				}
			}
			else
			{
				treList.HideEditor();
				return true;
			}
		}

		// Command: Delete Selected Items
		/// <summary>
		/// Executes the Delete selected items command.
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <returns>true if the operation is supported and succeded, false otherwise.</returns>
		protected bool ExecuteDeleteSelected(CommandData commandData)
		{
			EditorOperation operation = new EditorOperation(
				Jalnora.Common.Controls.Resources.Messages.MMDeleteSelected,
				new Predicate<StructItem>(CanDeleteItem), 
				new ItemOperation(ExecuteDeleteItem));
			operation.SelectAtEnd = false;	//	Deleted items cannot be selected!
			return ExecuteOperationSelectedItems(operation);
		}

		/// <summary>
		/// Can execute the Delete selected items command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteDeleteSelected(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(
				!ReadOnly && !IsEditing() && 
				GetSelectedItems(new Predicate<StructItem>(CanDeleteItem)).Count > 0);
			return true;
		}

		/// <summary>
		/// Deletes an individual item. Fires <code>BeforeDeleteItem</code> that cancel the operation or
		/// <code>AfterDeleteItem</code> after the item operation is completed.
		/// </summary>
		/// <param name="item">The item to delete.</param>
		/// <returns>True if the item was deleted.</returns>
		protected bool ExecuteDeleteItem(StructItem item)
		{
			//	Cancel deleting if desired and change position if changed.
			StructItemCancelableEventArgs args = new StructItemCancelableEventArgs(item, item.GetPosition());
			OnBeforeDeleteItem(args);

			if (!args.Cancel)
			{
				if (ExecuteCommand(new CmdDeleteItem(item)))
				{
					OnAfterDeleteItem(args);
					return true;
				}
			}
			return false;
		}

		internal protected bool DeleteItem(StructItem item)
		{
			BeginUpdate();
			try
			{
				// The node is removed before the item leaves its parent's list, and the links of
				// the whole subtree are then cleared. The item objects survive, so RepositionItem
				// and undo can insert them again.
				treList.DeleteNode(item.TreeNode);

				//	Remove from parent item too.
				if (item.Parent != null)
					item.Parent.Items.Remove(item);

				UnlinkTreeNode(item);
				return true;
			}
			finally
			{
				EndUpdate();
			}
		}

		void UnlinkTreeNode(StructItem item)
		{
			item.TreeNode = null;
			foreach (StructItem subitem in item.Items)
			{
				UnlinkTreeNode(subitem);
			}
		}

		/// <summary>
		/// Determines whether an item may be deleted.
		/// </summary>
		protected virtual bool CanDeleteItem(StructItem item)
		{
			return !this.ReadOnly && item.CanDelete();
		}

		// Command: Indent Selected Items

		/// <summary>
		/// Executes the Indent selected items command.
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <returns>true if the operation is supported and succeded, false otherwise.</returns>
		protected bool ExecuteIndentSelected(CommandData commandData)
		{
			EditorOperation operation = new EditorOperation(
				Jalnora.Common.Controls.Resources.Messages.MMIndentSelected, 
				new Predicate<StructItem>(CanIndent),
				new ItemOperation(ExecuteIndentItem));
			return ExecuteOperationSelectedItems(operation);
		}

		/// <summary>
		/// Can execute the Indent selected items command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteIndentSelected(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(
				!ReadOnly && m_Settings.SupportIndent && 
				GetSelectedItems(new Predicate<StructItem>(CanIndent)).Count > 0);
			return true;
		}

		/// <summary>
		/// Indent an item (reparents to a sibling node, if found).
		/// </summary>
		/// <param name="item">The item to indent.</param>
		/// <returns>true if item was reparented, false otherwise.</returns>
		protected bool ExecuteIndentItem(StructItem item)
		{
			if (CanIndent(item))
			{
				StructPosition newPosition = null;
				// When a sibling can take the item, newPosition is set by CanReparentTo. Only when
				// no sibling qualifies may a derived class create a new parent. That parent is
				// inserted at the item's current position, and the item is then moved under it.
				StructItem newParent = FindParentFor(item, ref newPosition);
				if (newParent == null)
				{
					newParent = CreateParentFor(item, ref newPosition);
					if (newParent == null
						|| !ExecuteCommand(new CmdInsertItem(item.GetPosition(), newParent)))
					{
						return false;
					}
				}
				// This is a fallback used when neither the finder nor the creator chose a
				// position.
				if (newPosition == null)
				{
					newPosition = StructPosition.LastChildOf(newParent);
				}
				return ExecuteRepositionItem(item, newPosition);
			}
			return false;
		}

		/// <summary>
		/// Finds a sibling that can be a reparenting possibility for the given item and sets the new position for the reparented item.
		/// </summary>
		/// <param name="item">The item to reparent.</param>
		/// <param name="newPosition">The new position of the reparented item.</param>
		/// <returns>The new parent, or null if none is found.</returns>
		protected virtual StructItem FindParentFor(StructItem item, ref StructPosition newPosition)
		{
			//	Search previous siblings.
			for (int i = item.Index - 1; i >= 0; i--)
			{
				StructItem newParent = item.Parent.Items[i];
				if (CanReparentTo(item, newParent, ref newPosition))
				{
					return newParent;
				}
			}
			//	Search next siblings.
			for (int i = item.Index + 1; i < item.Parent.Items.Count; i++)
			{
				StructItem newParent = item.Parent.Items[i];
				if (CanReparentTo(item, newParent, ref newPosition))
				{
					return newParent;
				}
			}
			return null;
		}

		// Command: Unindent Selected Items

		/// <summary>
		/// Executes the Unindent selected items command.
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <returns>true if the operation is supported and succeded, false otherwise.</returns>
		protected bool ExecuteUnindentSelected(CommandData commandData)
		{
			EditorOperation operation = new EditorOperation(
				Jalnora.Common.Controls.Resources.Messages.MMUnindentSelected, 
				new Predicate<StructItem>(CanUnindent),
				new ItemOperation(ExecuteUnindentItem));
			return ExecuteOperationSelectedItems(operation);
		}

		/// <summary>
		/// Can execute the Unindent selected items command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteUnindentSelected(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(
				!ReadOnly && m_Settings.SupportIndent && 
				GetSelectedItems(new Predicate<StructItem>(CanUnindent)).Count > 0);
			return true;
		}

		/// <summary>
		/// Unindent an item (reparents to parent's parent node, if found and position found OK).
		/// </summary>
		/// <param name="item">The item to unindent.</param>
		/// <returns>true if item was reparented, false otherwise.</returns>
		protected bool ExecuteUnindentItem(StructItem item)
		{
			if (CanUnindent(item))
			{
				StructItem newParent = item.Parent.Parent;
				// The item lands right after its former parent, under the grandparent.
				// CanReparentTo may replace this with the grandparent's own insert position.
				StructPosition newPosition = StructPosition.After(item.Parent);
				if (CanReparentTo(item, newParent, ref newPosition))
				{
					return ExecuteRepositionItem(item, newPosition);
				}
			}
			return false;
		}

		/// <summary>
		/// An extra chance for derived classes to enable a crazy scenario of reparenting:
		/// create new parent for an item and insert it to reparent.
		/// </summary>
		protected virtual StructItem CreateParentFor(StructItem item, ref StructPosition newPosition)
		{
			return null;
		}

		/// <summary>
		/// Determines whether an item may be indented, according to StructEditor supporting indentation and item's ability of being indentable.
		/// </summary>
		protected virtual bool CanIndent(StructItem item)
		{
			return !this.ReadOnly && m_Settings.SupportIndent && item.CanIndent();
		}

		/// <summary>
		/// Determines whether an item may be unindented.
		/// </summary>
		protected virtual bool CanUnindent(StructItem item)
		{
			return !ReadOnly && m_Settings.SupportIndent && item.CanUnindent();
		}

		/// <summary>
		/// Determines whether an item may be reparented to a new one given a new item and tree position to which
		/// reparent the item.
		/// </summary>
		protected virtual bool CanReparentTo(StructItem item, StructItem newParent, ref StructPosition newPosition)
		{
			if (newParent != null)
			{
				StructPosition newParentPos = newParent.GetInsertPositionFor(item.Kind);
				// The parent is valid only if its preferred insert position for this kind lies
				// inside it. A position that would put the item beside the parent does not count
				// as reparenting.
				if (newParentPos.IsDescendantOf(newParent))
				{
					newPosition = newParentPos;
					return true;
				}
			}
			return false;
		}

		// Command: Move Up Selected Items

		/// <summary>
		/// Executes the Move up selected items command.
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <returns>true if the operation is supported and succeded, false otherwise.</returns>
		protected bool ExecuteMoveUpSelected(CommandData commandData)
		{
			EditorOperation operation = new EditorOperation(
				Jalnora.Common.Controls.Resources.Messages.MMMoveUpSelected, null,
				new ItemOperationInContext(ExecuteMoveUpItem));
			return ExecuteOperationSelectedItems(operation);
		}

		/// <summary>
		/// Can execute the Move up selected items command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteMoveUpSelected(CommandData commandData, ref CommandStatus status)
		{
			if (!ReadOnly && m_Settings.SupportReorder)
			{
				List<StructItem> items = GetSelectedItems();
				// With several items selected, the command is enabled even if none can move; each
				// item then checks on its own.
				status.Enable(items.Count > 1 || items.Count == 1 && items[0].PreviousSibling != null);
			}
			else
			{
				status.Enable(false);
			}
			return true;
		}

		/// <summary>
		/// Reposition an item to the position before the item previous sibling, according to multi-move checks (to move
		/// more than an item).
		/// </summary>
		/// <param name="item">The item to reorder.</param>
		/// <param name="contextOperation">EditorOperation context.</param>
		/// <returns>true if item changed its position, false otherwise (wasn't valid).</returns>
		protected bool ExecuteMoveUpItem(StructItem item, EditorOperation contextOperation)
		{
			StructItem previous = item.PreviousSibling;
			// A neighbour that is itself selected is not jumped over, so a selected block keeps
			// its internal order. For example, when A and B are selected above C, B stays below A.
			if (previous == null || contextOperation.Items.Contains(previous))
			{
				return false;
			}
			return ExecuteRepositionItem(item, StructPosition.Before(previous));
		}

		// Command: Move Down Selected Items

		/// <summary>
		/// Executes the Move down selected items command.
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <returns>true if the operation is supported and succeded, false otherwise.</returns>
		protected bool ExecuteMoveDownSelected(CommandData commandData)
		{
			EditorOperation operation = new EditorOperation(
				Jalnora.Common.Controls.Resources.Messages.MMMoveDownSelected, null,
				new ItemOperationInContext(ExecuteMoveDownItem));
			operation.ReverseOrder = true;
			return ExecuteOperationSelectedItems(operation);
		}

		/// <summary>
		/// Can execute the Move down selected items command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteMoveDownSelected(CommandData commandData, ref CommandStatus status)
		{
			if (!ReadOnly && m_Settings.SupportReorder)
			{
				List<StructItem> items = GetSelectedItems();
				status.Enable(items.Count > 1 || items.Count == 1 && items[0].NextSibling != null);
			}
			else
			{
				status.Enable(false);
			}
			return true;
		}

		/// <summary>
		/// Reposition an item to the position after the item next sibling, according to multi-move checks (to move
		/// more than an item).
		/// </summary>
		/// <param name="item">The item to reorder.</param>
		/// <param name="contextOperation">EditorOperation context.</param>
		/// <returns>true if item changed its position, false otherwise (wasn't valid).</returns>
		protected bool ExecuteMoveDownItem(StructItem item, EditorOperation contextOperation)
		{
			StructItem next = item.NextSibling;
			if (next == null || contextOperation.Items.Contains(next))
			{
				return false;
			}
			return ExecuteRepositionItem(item, StructPosition.After(next));
		}

        internal protected void RepositionItem(StructItem item, StructPosition newPosition)
        {
            // A reposition is a delete followed by an insert of the same item objects, so the
            // subtree and its data are preserved.
            if (DeleteItem(item))
            {
                InsertItem(newPosition, item);
            }
        }

		bool ExecuteRepositionItem(StructItem item, StructPosition newPosition)
		{
			// Undefined means the item cannot go there. Listeners can also set Undefined to refuse
			// the move.
			if (newPosition == StructPosition.Undefined())
			{
				return false;
			}

			//	Cancel repositioning if desired.
			StructItemCancelableEventArgs args = new StructItemCancelableEventArgs(item, newPosition);
			OnBeforeRepositionItem(args);
			if (!args.Cancel && args.Position != StructPosition.Undefined())
			{
				// The old position is captured before the command runs, so AfterRepositionItem
				// gets both ends of the move.
				StructPosition oldPosition = item.GetPosition();
				newPosition = args.Position;

				if (ExecuteCommand(new CmdRepositionItem(item, newPosition)))
				{
					StructItemRepositionEventArgs repositionArgs = 
						new StructItemRepositionEventArgs(item, oldPosition, newPosition);
					OnAfterRepositionItem(repositionArgs);
					return true;
				}
			}
			return false;
		}

		void treList_MouseDown(object sender, MouseEventArgs e)
		{	//	Drag support
			// The hit point is recorded only for a plain left press, so clicks with modifier keys
			// never start a drag.
			if (!ReadOnly && Settings.SupportDrag && e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None)
			{
				//	Perform a filtering on the first double click (the part where yu are expanding a node),
				//	to avoid reordering encounter the editor thinks we are moving the node.
				m_DragStartHitInfo = treList.CalcHitInfo(new Point(e.X, e.Y));
			}
		}

		void treList_MouseMove(object sender, MouseEventArgs e)
		{	//	Drag support
			// A move with no button pressed discards the recorded start, so a later drag cannot
			// reuse a stale point.
			if (e.Button == MouseButtons.None)
			{
				m_DragStartHitInfo = null;
			}
			if (!ReadOnly && Settings.SupportDrag && e.Button == MouseButtons.Left && m_DragStartHitInfo != null && m_DragStartHitInfo.Node != null)
			{
				// If we enter a drag for real
				Size dragSize = SystemInformation.DragSize;
				// The drag starts only after the pointer leaves a box of twice the system drag
				// size, centred on the press point. With a 4×4 drag size, the box is 8×8 pixels.
				Rectangle dragRect = new Rectangle(m_DragStartHitInfo.MousePoint.X - dragSize.Width,
					m_DragStartHitInfo.MousePoint.Y - dragSize.Height, dragSize.Width * 2, dragSize.Height * 2);
				if (!dragRect.Contains(new Point(e.X, e.Y)))
				{
					// Set up the dragdrop data
					DataObject data = new DataObject();
					DragItems(data, GetSelectedItems());

					// Enable move and copy means with both keys?
					TreeList.DoDragDrop(data, DragDropEffects.Copy | DragDropEffects.Move);
				}
			}
		}

		void treList_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
		{	//	Ignore reordering.
			// The tree's own node dragging is refused, so all moves go through DoDragDrop and the
			// reposition commands, which can be undone.
			e.CanDrag = false;
		}

		void treList_DragOver(object sender, DragEventArgs e)
		{	
			StructItem draggedItem = GetDraggedItem(e.Data);
			StructItemKind draggedKind;
			if (draggedItem != null)
				draggedKind = draggedItem.Kind;
			else
				draggedKind = GetDraggedDataKind(e.Data);
			StructItem dropOver = GetDropPointItem(e);

			//	Calculate the resulting effect
			e.Effect = GetDropEffect(dropOver, draggedItem, draggedKind, e.AllowedEffect);
		}

		DragDropEffects GetDropEffect(StructItem dropPosition, 
										StructItem draggedItem, StructItemKind draggedKind,
										DragDropEffects allowedEffect)
		{	if (!ReadOnly)
			{
				// With nothing under the pointer and no root item, nothing can be dropped.
				if (dropPosition == null)
				{	return DragDropEffects.None;
				}
				// Reorder within this editor: dropping on itself or on its own descendant is
				// refused, and so is a target that cannot hold this kind.
				if (draggedItem != null && draggedItem.Editor == this && draggedItem.IsInEditor())
				{	if (Settings.SupportReorder)
					{	if (draggedItem == dropPosition)
							return DragDropEffects.None;
						if (dropPosition.IsDescendandOf(draggedItem))
							return DragDropEffects.None;
                        if (draggedItem.Editor == this && dropPosition.GetInsertPositionFor(draggedItem.Kind) == StructPosition.Undefined())
                            return DragDropEffects.None;
                        return (allowedEffect & DragDropEffects.Move);
					}
				}
				else if (draggedItem != null && draggedKind != StructItemKind.None && draggedItem.Editor != this)
				{	//	If the item is made from other editor, but still has the same kind and the editor supports that kind, then
					//	the data can be moved from the original editor to this one.
					if (dropPosition.GetInsertPositionFor(draggedKind) != StructPosition.Undefined())
					{
						return allowedEffect & DragDropEffects.Copy;
					}
				}
				else if (draggedItem == null && draggedKind != StructItemKind.None && dropPosition.GetInsertPositionFor(draggedKind) != null)
                {
                    return allowedEffect;
                }
            }

			return DragDropEffects.None;
		}

		static StructItem GetDraggedItem(IDataObject dataObject)
		{	//	Only one item is supported in the drag and drop. If data item is StructItem, the only
			//	dragged item is the one dropped into. If it is a list, or the drop is valid, another
			//	editor is the one that sent the drop.
			return dataObject.GetData("StructEditor.StructItem") as StructItem;
		}

		void treList_DragDrop(object sender, DragEventArgs e)
		{
			DropData(GetDropPointItem(e), e.Data);
		}

		StructItem GetDropPointItem(DragEventArgs e)
		{	StructItem dropOver = ItemFromScreenPoint(new Point(e.X, e.Y));
			if (dropOver == null)
			{	//	drop right into the tree will drop it on top of the root item.
				dropOver = GetRootItem();
			}
			return dropOver;
		}

		StructItem ItemFromPoint(Point pt)
		{
			TreeListNode node = treList.CalcHitInfo(pt).Node;
			if (node != null)
			{
				return StructItem.ItemFrom(node);
			}
			else
			{
				return null;
			}
		}

		StructCell CellFromPoint(Point pt)
		{
			TreeListHitInfo hitInfo = treList.CalcHitInfo(pt);
			StructItem item = StructItem.ItemFrom(hitInfo.Node);
			StructColumn column = StructColumn.ColumnFrom(hitInfo.Column);
			if (item != null && column != null)
			{
				return item.Cells[column];
			}
			else
			{
				return null;
			}
		}

		StructItem ItemFromScreenPoint(Point pt)
		{
			return ItemFromPoint(this.TreeList.PointToClient(pt));
		}
		
		/// <summary>
		/// Prepares the data to be inserted at the target based on a list of items.
		/// </summary>
		/// <param name="dataObject">Data objet to set data into.</param>
		/// <param name="list">List of items that were dragged.</param>
		protected virtual void DragItems(IDataObject dataObject, List<StructItem> list)
		{
			// Plain text, one item per line, is always provided, so other applications can take
			// the drag as text.
			string itemNames = string.Join(
				Environment.NewLine, 
				Array.ConvertAll(
					list.ToArray(), 
					(StructItem item) 
						=> item.Text));
			dataObject.SetData(DataFormats.UnicodeText, itemNames);

			List<StructItem> noDescendants = RemoveDescendants(list);
			if (noDescendants.Count == 1)
			{
				dataObject.SetData("StructEditor.StructItem", noDescendants[0]);
			}
		}

		/// <summary>
		/// Gets the struct kind of the data being dragged in a data object.
		/// </summary>
		/// <param name="dataObject">Data holder to get the kind from.</param>
		/// <returns>The kind of the data; StructItemKind.None if the data is not from a struct editor.</returns>
		protected virtual StructItemKind GetDraggedDataKind(IDataObject dataObject)
		{
			StructItem draggedItem = GetDraggedItem(dataObject);
			if (draggedItem != null)
			{
				return draggedItem.Kind;
			}

			List<StructItem> items = dataObject.GetData("StructEditor.StructItems") as List<StructItem>;
			if (items != null && items.Count > 0)
			{
				return items[0].Kind;
			}

			return StructItemKind.None;
		}

		/// <summary>
		/// Handles the drop operation based on a list of items and the contents of the clipboard.
		/// </summary>
		/// <param name="dropOver">Item the drag was done over.</param>
		/// <param name="data">Items being dragged.</param>
		/// <returns>True if the item could be dropped, false otherwise.</returns>
		protected virtual bool DropData(StructItem dropOver, IDataObject data)
		{	
			if (!ReadOnly)
			{
				StructItem dropItem = GetDraggedItem(data);
				if (dropItem != null && dropItem.Editor == this)
				{	
					// Only the drop of this editor's own item is handled here. Items from other
					// editors are left to derived classes.
					if (dropOver.GetInsertPositionFor(dropItem.Kind) != StructPosition.Undefined())
					{	
						List<StructItem> items = new List<StructItem>();
						items.Add(dropItem);
						DropItems(dropOver, items);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Repositions the dropped items into the drop item.
		/// </summary>
		/// <param name="dropOver">The drop item.</param>
		/// <param name="items">List of items to drop.</param>
		protected virtual void DropItems(StructItem dropOver, IList<StructItem> items)
		{
			// All repositions of one drop share one macro and one update lock.
			BeginUpdateAndMacroCommand("Drag & Drop");
			try
			{
				foreach (StructItem item in items)
				{
					StructPosition position = dropOver.GetInsertPositionFor(item.Kind);
					//	Reposition item right into the ref item to calculate.
					ExecuteRepositionItem(item, position);
				}
			}
			finally
			{
				EndUpdateAndMacroCommand();
			}
		}
        
        protected bool ExecuteSelectAll(CommandData commandData)
		{
			if (!CanExecute(QueryExecuteSelectAll))
			{
				return false;
			}
			// Select all uses pre-order, so the focus moves to the root when it was not on a
			// listed item.
			this.SelectItems(new List<StructItem>(GetAllItems()));
			return true;
		}

		/// <summary>
		/// Can execute the select all command (to be overriden by derived classes).
		/// </summary>
		/// <param name="commandData">General command database with parameters.</param>
		/// <param name="status">Command status to query: state and real-time text formatting of the command.</param>
		/// <returns>True: query was handled and can execute is on, false otherwise.</returns>
		protected virtual bool QueryExecuteSelectAll(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Clones an item. Currently the same item is returned.
		/// </summary>
		protected StructItem CloneItem(StructItem item)
		{
			return item;
		}

		protected static List<StructItem> RemoveDescendants(List<StructItem> items)
		{	//	Remove items from list if they are children of other items in the list.
			List<StructItem> noDescendantsList = new List<StructItem>();
			for (int i = 0; i < items.Count; i++)
			{
				StructItem item = items[i];
				bool founDescendant = false;
				// An item is dropped when it descends from any other item in the list. The result
				// keeps the input order. For example, for [A, A1, B] where A1 is a child of A, the
				// result is [A, B].
				for (int j = 0; j < items.Count && !founDescendant; j++)
				{	
					if (i == j) continue;
					if (item.IsDescendandOf(items[j]))
					{
						founDescendant = true;
					}
				}
				if (!founDescendant)
				{
					noDescendantsList.Add(item);
				}
			}
			return noDescendantsList;
		}

		#region Draw
        void treList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {	//	Base class already marked the item with red ForeColor for invalid data.
            StructItem item = StructItem.ItemFrom(e.Node);
            StructColumn column = StructColumn.ColumnFrom(e.Column);
            if (item != null && column != null)
            {
                CustomizeCellDraw(item, item.Cells[column], e.Appearance);
            }
        }

        void treList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            StructItem item = StructItem.ItemFrom(e.Node);
            StructColumn column = StructColumn.ColumnFrom(e.Column);
            if (item != null && column != null)
            {
                if (!CanEditCell(item, column))
                {	//	Show check editors of non editable cells as disabled.
					// Check boxes in cells that cannot be edited are drawn disabled, matching the
					// grey text.
					DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo viewInfo = e.EditViewInfo as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
					if (viewInfo != null)
					{
						viewInfo.CheckInfo.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
					}
                }
            }
        }

		/// <summary>
		/// Draws the cell of the given item for the view with the appropiate color or icon dependinf on the status of the item and cell.
		/// Normally, the status will be determined according to editability, validation of data / replicability of generated data
		/// </summary>
		protected virtual void CustomizeCellDraw(StructItem item, StructCell cell, AppearanceObject appearance)
		{
			// Read-only editors, virtual items and the root keep their normal colour. Only
			// non-editable cells in an editable tree are greyed.
			if (!ReadOnly && !item.IsVirtual && !item.IsRoot() && !CanEditCell(item, cell.Column))
				appearance.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
		}
		#endregion

		#region Keyboard handling
		void treList_KeyDown(object sender, KeyEventArgs e)
		{
			// Return, Tab and the menu key act on the tree only when no editor is open. Keys not
			// handled there go to HandleKeyDown.
			if (!IsEditing())
			{
				switch (e.KeyData)
				{
					case Keys.Return:
						ExecuteInsertDefault();
						e.Handled = true;
						break;
					case Keys.Tab:
						FocusAdjacentCell(!e.Shift, false);
						e.Handled = true;
						break;
					case Keys.Apps:
						FakeRightClickOnCurrentItem();
						e.Handled = true;
						break;					
				}
			}
			if (!e.Handled)
				HandleKeyDown(e);
		}

		void treList_EditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Handled)
				return;

			if (e.KeyCode == Keys.Tab)
			{	//	Don't allow accessing the TAB while processing a Shortcut key
				//	because the MenuStrip used by the Shortcut control gets the 
				//	focus back when editing with TAB is canceled.
				FocusAdjacentCell(!e.Shift, true);
				e.Handled = true;
			}
			else if (e.Modifiers == Keys.None &&
						(e.KeyCode == Keys.Left || e.KeyCode == Keys.Right))
			{	//	Fix arrow left and right to edit the control and not to dismiss the edition
				// Left and Right are passed to the active editor, so the caret moves instead of
				// the editor closing.
				ActiveEditor.FixArrowKeyPress(e);
			}
			else
			{	//	Handle the Protected Key handler.
				HandleKeyDown(e);
			}
		}

		/// <summary>
		/// Handles the key down event on the editor.
		/// </summary>
		/// <param name="e">KeyEventArgs of the event.</param>
		protected virtual void HandleKeyDown(KeyEventArgs e)
		{	
		}

		/// <summary>
		/// Fakes a right click (a right button mouse down event) on the current item and the current point and position on the
		/// current cell. Use this method to pop out a right click window on the current item through other means than actually a
		/// mouse down event platform message. The procedure fires <code>EditorRightClick</code>. This method currently cannot be
		/// overriden, however, you can respond the <code>EditorRightClick</code> event in editors.
		/// </summary>
		/// <returns>True is could fake the event or false otherwise.</returns>
		bool FakeRightClickOnCurrentItem()
		{
			if (CurrentCell != null)
			{	//	Calculate a "fake" mouse point based on the current cell location.
				// The fake point is 10 pixels inside the current cell's left edge, at its vertical
				// centre. It falls back to the first cell, then to the row, when the cell has no
				// drawn bounds.
				RowInfo rowInfo = treList.ViewInfo.RowsInfo[CurrentItem.TreeNode];
				if (rowInfo != null)
				{
					Rectangle r = rowInfo.Bounds;
					if (CurrentCell.Index < rowInfo.Cells.Count)
					{
						r = rowInfo.Cells[CurrentCell.Index].Bounds;
					}
					else if (rowInfo.Cells.Count > 0)
					{
						r = rowInfo.Cells[0].Bounds;
					}
					Point p = new Point(r.Left + 10, (r.Top + r.Bottom) / 2);

					OnEditorRightClick(new StructEditorRightClickArgs(
						p,
						treList.PointToScreen(p), 
						CurrentItem, 
						CurrentCell,
						GetSelectedItems()));

					return true;
				}
			}
			return false;
		}
		#endregion

		#region Mouse, drop
		void treList_MouseClick(object sender, MouseEventArgs e)
		{
			StructItem item = ItemFromPoint(e.Location);
			StructCell cell = CellFromPoint(e.Location);

			// A left click on an editable check cell opens the editor, toggles the box and posts
			// it at once, so one click changes the value.
			if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None &&
				item != null && cell != null && CanEditCell(item, cell.Column)
				&& GetItemEditor(item, cell).RepositoryItem is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
			{
				// A pending edit elsewhere must be posted first. If that post is refused, the
				// click does nothing.
				if (ActiveEditor != null && !CloseActiveEditor(EditorCloseAction.PostEdit))
				{
					return;
				}

				if (EditItemCell(item, cell.Column, true, false))
				{
					DevExpress.XtraEditors.CheckEdit editor = ActiveEditor.Edit as DevExpress.XtraEditors.CheckEdit;
					if (editor != null && editor.Enabled)
					{
						editor.Checked = !editor.Checked;
						if (IsEditing())
						{
							CloseActiveEditor(EditorCloseAction.PostEdit);
						}
					}
				}
			}

			if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None && item != null)
			{	//	If multiple items are selected but only one is clicked, it must be the only selection too.
				List<StructItem> selected = GetSelectedItems();
				// Clicking one item of a multiple selection without modifiers narrows the
				// selection to that item.
				if (selected.Count > 1 && selected.Contains(item))
				{
					SelectItem(item);
				}
			}

			if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None)
			{
				if (item != null)
				{	//	If the item right-clicked is not selected, select only it.
					if (!GetSelectedItems().Contains(item))
						SelectItem(item);
					CurrentItem = item;
				}
				else
				{	//	Selection must be clear always.
					CurrentItem = null;
					SelectItems(new List<StructItem>());
				}
				if (cell != null)
					CurrentColumn = cell.Column;

				OnEditorRightClick(new StructEditorRightClickArgs(e.Location, this.PointToScreen(e.Location), item, cell, GetSelectedItems()));
			}
		}
		#endregion

		#region Mouse wheel
		void treList_MouseWheel(object sender, MouseEventArgs e)
		{	//	Zoom support
			HandledMouseEventArgs me = e as HandledMouseEventArgs;
			if (me != null && Control.ModifierKeys == Keys.Control && me.Button == MouseButtons.None && me.Delta != 0)
			{
				// Each Ctrl+wheel notch changes the row font by 2 points, kept between 6 and 48.
				// For example, 8.25 rounds to 8, which becomes 10 or 6.
				int newSize = (int)Math.Round(treList.Appearance.Row.Font.Size) + (me.Delta < 0 ? -2 : 2);
				newSize = Range.EnsureInRange(newSize, 6, 48);
				treList.Appearance.Row.Font = new Font(treList.Appearance.Row.Font.FontFamily, newSize);
                // Marking the event handled stops the tree from scrolling for the same wheel
                // notch.
                me.Handled = true;
			}
		}
		#endregion

		#region Tool Tips
		void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
		{	//	Because this editor shows tooltips for cells. Should be carefully checked.
			// The flag is reset in finally, so an exception while computing a tooltip does not
			// turn tooltips off for good.
			if (Flags.CalculatingTooltip)
			{	//	Avoid recursive calling, calculating text might use this very method
				//	to display a cell value with tooltip string.
				return;
			}
			try
			{
				Flags.CalculatingTooltip = true;
				if (e.SelectedControl == treList)
				{
					//	Calculate
					StructItem item = ItemFromPoint(e.ControlMousePosition);
					StructCell cell = CellFromPoint(e.ControlMousePosition);
					ToolTipControlInfo info = null;

					string title = string.Empty, text = string.Empty;
					if (item != null && cell != null && GetCellTooltip(item, cell, ref title, ref text))
					{	//	Tooltip text supplied
						// A tooltip appears only when GetCellTooltip returns true; the base
						// returns false, so none is shown.
						info = new ToolTipControlInfo(cell, text, title, ToolTipIconType.Information);
					}
					if (info != null)
					{
						e.Info = info;
					}
				}
			}
			finally
			{
				Flags.CalculatingTooltip = false;
			}
		}

		/// <summary>
		/// Gets the tooltip title and text for the item and cell specified.
		/// </summary>
		/// <param name="item">Item being queried.</param>
		/// <param name="cell">Cell for which obtaining the tooltip.</param>
		/// <param name="title">Tooltip title to set.</param>
		/// <param name="text">Tooltip text to set.</param>
		/// <returns>True if title and text were set, false otherwise.</returns>
		protected virtual bool GetCellTooltip(StructItem item, StructCell cell, ref string title, ref string text)
		{
			return false;
		}
		#endregion

		#region DEBUG Methods
		[Conditional("DEBUG")]
		void VerifyConsistency()
		{
			TreeListNodes nodes = treList.Nodes;
			if (nodes.Count == 0)
				return;
		}

		[Conditional("DEBUG")]
		void VerifyConsistency(TreeListNode node)
		{
			StructItem item = StructItem.ItemFrom(node);
			// The last common child index is excluded by the minus one.
			for (int i = 0; i < Math.Min(item.Items.Count, node.Nodes.Count) - 1; i++)
			{
				TreeListNode child = node.Nodes[i];
			}
		}
		#endregion

		#region Public Event raisers Methods
		void treList_EndSorting(object sender, EventArgs e)
		{	//	This is hiper complex but hacked because when an item is sorted, we don't
			//	know of the sorting, so we just ReassingNodes and there we synchronize the items
			//	with the nodes tag again. The newly defined methods are added to StructItem to
			//	support sorting.
			ReassignNodes(GetRootItem());
		}

		void ReassignNodes(StructItem structItem)
		{
			// Sorting reorders nodes, so each node's tag is reset to the item that holds it.
			// Recursion stops at an item whose node already points back to it, and that item's
			// subtree is not revisited.
			if (structItem != null && structItem != StructItem.ItemFrom(structItem.TreeNode))
			{
				structItem.TreeNode.Tag = structItem;
				foreach (StructItem child in structItem.Items)
				{
					ReassignNodes(child);
				}
			}
		}

		/// <summary>
		/// Raises the BeforeInsertItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnBeforeInsertItem(StructItemCancelableEventArgs args)
		{
			if (BeforeInsertItem != null)
				BeforeInsertItem(this, args);
		}

		/// <summary>
		/// Raises the AfterInsertItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnAfterInsertItem(StructItemEventArgs args)
		{
			if (AfterInsertItem != null)
				AfterInsertItem(this, args);
		}

		/// <summary>
		/// Raises the BeforeEditItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnBeforeEditItem(StructItemValidateEditArgs args)
		{
			if (BeforeEditItem != null)
				BeforeEditItem(this, args);
		}

		/// <summary>
		/// Raises the AfterEditItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnAfterEditItem(StructItemCellEventArgs args)
		{
			if (AfterEditItem != null)
				AfterEditItem(this, args);
		}

		/// <summary>
		/// Raises the BeforeDeleteItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
		{
			if (BeforeDeleteItem != null)
				BeforeDeleteItem(this, args);
		}

		/// <summary>
		/// Raises the AfterDeleteItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnAfterDeleteItem(StructItemEventArgs args)
		{
			if (AfterDeleteItem != null)
				AfterDeleteItem(this, args);
		}

		/// <summary>
		/// Raises the BeforeRepositionItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnBeforeRepositionItem(StructItemCancelableEventArgs args)
		{
			if (BeforeRepositionItem != null)
				BeforeRepositionItem(this, args);
		}

		/// <summary>
		/// Raises the AfterRepositionItem event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnAfterRepositionItem(StructItemRepositionEventArgs args)
		{
			if (AfterRepositionItem != null)
				AfterRepositionItem(this, args);
		}

		/// <summary>
		/// Raises the EditorRightClicked event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected virtual void OnEditorRightClick(StructEditorRightClickArgs args)
		{
			if (EditorRightClick != null)
				EditorRightClick(this, args);
		}

		void treList_SelectionChanged(object sender, EventArgs e)
		{
            // At design time no selection events are raised.
            if (this.Site != null && this.Site.DesignMode)
            {
                return;
            }

			SignalSelectionChanged();
		}

		void treList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
		}

		void treList_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
		}

		void treList_Enter(object sender, EventArgs e)
		{	
			// Automatic insert on focus happens only when the editor is idle, with no
			// initialization, finalization, load or update lock. It also requires the chosen root
			// to have no children yet.
			if (m_Settings.EditOnEnter && !Flags.Initializing && !Flags.Finalizing && 
				!Flags.Loading && m_LockForUpdates == 0)
			{
				StructItem item = GetRootItemForEditOnEnter();

				if (item != null && item.Items.Count == 0)
				{
					// The insert is delayed by the 250 ms timer so that focus handling finishes
					// first.
					this.timerEditOnEnter.Start();
				}
			}

			if (m_LockForUpdates == 0)
				OnSelectionChanged();
		}

		void timerEditOnEnter_Tick(object sender, EventArgs e)
		{
			this.timerEditOnEnter.Stop();
			// If the control was hidden before the timer fired, nothing is inserted.
			if (this.Visible)
			{
				ExecuteInsertDefault();
			}
		}

		/// <summary>
		/// Raises the SelectionChanged event and resets the pending SelectionChanged flag.
		/// </summary>
		protected virtual void OnSelectionChanged()
		{
			Flags.PendingSelectionChanged = false;
			OnSelectionChanged(new StructItemsEventArgs(GetSelectedItems()));
		}

		/// <summary>
		/// Raises the SelectionChanged event.
		/// </summary>
		/// <param name="args">Event arguments used to instantiate the event.</param>
		protected void OnSelectionChanged(StructItemsEventArgs args)
		{
			if (SelectionChanged != null)
				SelectionChanged(this, args);
		}

		/// <summary>
		/// Makes the editor the focused control in its parent hierarchy and so, the editor starts receiving all keyboard events.
		/// </summary>
		/// <returns>True: the host window could set the focus to this control or false otherwise.</returns>
		public virtual bool SetFocus()
		{	
			return treList.Focus();
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Releases used resources, implemented as per .NET Framework pattern. 
		/// You should invoke Initialize() method to get the new empty list if you wish to use the same StructEditor again.
		/// Subclasses should implement their own FinalizeComponent() method accepting bool disposing as a parameter and calling
		/// components.Dispose when false.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// FinalizeComponent runs on every Dispose, including finalizer calls with disposing
			// false. That is where column settings are saved and the contents cleared.
			FinalizeComponent();
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.treList = new Jalnora.Common.Controls.Editors.CustomTree.CustomTreeList();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.timerEditOnEnter = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treList)).BeginInit();
            this.SuspendLayout();
            // 
            // treList
            // 
            this.treList.Appearance.GroupButton.BackColor = System.Drawing.SystemColors.Window;
            this.treList.Appearance.GroupButton.Options.UseBackColor = true;
            this.treList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treList.Location = new System.Drawing.Point(0, 0);
            this.treList.Name = "treList";
            this.treList.OptionsBehavior.DragNodes = true;
            this.treList.OptionsBehavior.ImmediateEditor = false;
            this.treList.OptionsBehavior.MoveOnEdit = false;
            this.treList.OptionsBehavior.UseTabKey = true;
            this.treList.OptionsSelection.MultiSelect = true;
            this.treList.OptionsView.ShowHorzLines = false;
            this.treList.OptionsView.ShowIndicator = false;
            this.treList.OptionsView.ShowVertLines = false;
            this.treList.Size = new System.Drawing.Size(150, 150);
            this.treList.TabIndex = 0;
            this.treList.ToolTipController = this.toolTipController;
            this.treList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treList_MouseClick);
            this.treList.ShowCustomizationForm += new System.EventHandler(this.treList_ShowCustomizationForm);
            this.treList.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.treList_MouseWheel);
            this.treList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treList_KeyDown);
            this.treList.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.treList_EditorKeyDown);
            this.treList.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.treList_FocusedColumnChanged);
            this.treList.SelectionChanged += new System.EventHandler(this.treList_SelectionChanged);
            this.treList.EndSorting += new System.EventHandler(this.treList_EndSorting);
            this.treList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treList_NodeCellStyle);
            this.treList.ShownEditor += new System.EventHandler(this.treList_ShownEditor);
            this.treList.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treList_CellValueChanged);
            this.treList.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treList_ValidatingEditor);
            this.treList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treList_CustomDrawNodeCell);
            this.treList.Enter += new System.EventHandler(this.treList_Enter);
            this.treList.DragOver += new System.Windows.Forms.DragEventHandler(this.treList_DragOver);
            this.treList.DragDrop += new System.Windows.Forms.DragEventHandler(this.treList_DragDrop);
            this.treList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treList_MouseDown);
            this.treList.HiddenEditor += new System.EventHandler(this.treList_HiddenEditor);
            this.treList.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treList_CustomNodeCellEdit);
            this.treList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treList_MouseMove);
            this.treList.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treList_BeforeDragNode);
            this.treList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treList_FocusedNodeChanged);
            this.treList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treList_ShowingEditor);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // timerEditOnEnter
            // 
            this.timerEditOnEnter.Interval = 250;
            this.timerEditOnEnter.Tick += new System.EventHandler(this.timerEditOnEnter_Tick);
            // 
            // StructEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treList);
            this.Name = "StructEditor";
            ((System.ComponentModel.ISupportInitialize)(this.treList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
}
