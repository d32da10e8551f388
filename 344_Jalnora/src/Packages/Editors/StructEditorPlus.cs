/*
 * Extends the base structure editor with command routing, selection publishing, clipboard, find
 * and position support. InitializeEditor builds a command table and a key-to-command shortcut map.
 * QueryState and Exec offer each command first to the active cell editor when it is an
 * ICommandTarget, then fall back to that table. OnSelectionChanged turns the selected items into
 * the shared Selection and subscribes to their value-change notifications, so outside edits are
 * recorded as undoable commands. Find walks the item tree in pre-order with wrap-around and keeps
 * its starting item in m_StartSearchOffset between calls.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Framework.Commands;
using System.ComponentModel;
using Jalnora.Common.Controls.Editors;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Location;
using Jalnora.Common.Controls;
using Jalnora.Elderen.UI.Resources;
using Jalnora.FrameworkDE.FindReplace;
using Jalnora.Udm.Framework;
using DevExpress.XtraEditors;
using Jalnora.Common.Helpers.Structure;
using FindForm = Jalnora.Architecture.UI.Framework.Services.FindForm;

namespace Jalnora.Packages.Editors
{
	public class StructEditorPlus : StructEditor, ICommandTarget, ISelectionContainer, IPositionable
	{
		#region Selection

		/// <summary>
		/// Backs the explicit ISelectionContainer.SelectionChanged event; it is raised from
		/// m_Selection_SelectionChanged with this editor as sender, not the Selection object.
		/// </summary>
		private event EventHandler PrivateSelectionChanged;

		event EventHandler ISelectionContainer.SelectionChanged
		{
			add { PrivateSelectionChanged += value; }
			remove { PrivateSelectionChanged -= value; }
		}

		/// <summary>
		/// These interface members all read straight through to m_Selection, so whatever
		/// OnSelectionChanged stored there (possibly read-only wrappers) is what consumers see.
		/// </summary>
		object ISelectionContainer.Context
		{
			get { return m_Selection.Context; }
		}

		int ISelectionContainer.Count
		{
			get { return m_Selection.Count; }
		}

		object ISelectionContainer.SelectedObject
		{
			get { return m_Selection.SelectedObject; }
		}

		ICollection ISelectionContainer.SelectedObjects
		{
			get { return m_Selection.SelectedObjects; }
		}

		ICollection ISelectionContainer.ObjectsToSave
		{
			get { return m_Selection.ObjectsToSave; }
		}

		bool ISelectionContainer.KeepSelection
		{
			get { return m_Selection.KeepSelection; }
		}

		#endregion

		private CommandDelegator m_CommandDelegator;
		private Selection m_Selection = new Selection();
		private Dictionary<Keys, CommandKey> m_CommandShortcuts;
		/// <summary>
		/// Pairs each subscribed notifier with the item it came from; every handler added here must
		/// be removed through RemoveSelectionChangeListeners before the list is rebuilt or the
		/// editor is finalized.
		/// </summary>
		private List<KeyValuePair<INotifyPropertyValueChanged, StructItem>> m_CurrentSelection;
		/// <summary>
		/// KBObjects derived from a multi-item selection, built lazily by QueryState and reset to
		/// null on every selection change.
		/// </summary>
		private List<KBObject> m_Selection_KBObjectsContextCache = null;

		public StructEditorPlus()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The command table must exist before shortcuts and selection events can lead to
		/// QueryState or Exec, so it is built right after the base setup.
		/// </summary>
		protected override void InitializeEditor()
		{
			base.InitializeEditor();

			m_CommandDelegator = new CommandDelegator();
			DefineCommands(m_CommandDelegator);

			m_CommandShortcuts = new Dictionary<Keys, CommandKey>();
			DefineCommandShortcuts(m_CommandShortcuts);

			//
			// Init Find & Replace state.
			//
			m_Selection.SelectionChanged += m_Selection_SelectionChanged;
			this.Cleared += StructEditorPlus_Cleared;
		}

		/// <summary>
		/// A public delegate field rather than an event; it is invoked only from
		/// OnAfterExternalEditItem.
		/// </summary>
		public EventHandler<StructItemValueEventArgs> AfterExternalEditItem;

		private void StructEditorPlus_Cleared(object sender, EventArgs e)
		{
			// Dropping the cached start item makes the next find restart from the current or root
			// item instead of an item that was cleared away.
			m_StartSearchOffset = null;
		}

		private void m_Selection_SelectionChanged(object sender, EventArgs e)
		{
			// The cache is invalidated before listeners run, so any QueryState they trigger
			// rebuilds it from the new selection.
			m_Selection_KBObjectsContextCache = null;

			if (this.PrivateSelectionChanged != null)
			{
				this.PrivateSelectionChanged(this, e);
			}
		}

		/// <summary>
		/// Each entry pairs a command key with an execute handler and a query handler. Copy, cut,
		/// paste and the find commands go through IfAllowed wrappers that re-run the query first;
		/// FindNext and FindPrevious share QueryExecuteFindMore.
		/// </summary>
		protected virtual void DefineCommands(CommandDelegator commands)
		{
			commands.AddCommand(CommandKeys.Core.Delete, ExecuteDeleteSelected, QueryExecuteDeleteSelected);
			commands.AddCommand(CommandKeys.Core.Copy, ExecuteCopyIfAllowed, QueryExecuteCopy);
			commands.AddCommand(CommandKeys.Core.Cut, ExecuteCutIfAllowed, QueryExecuteCut);
			commands.AddCommand(CommandKeys.Core.Paste, ExecutePasteIfAllowed, QueryExecutePaste);

			commands.AddCommand(CommandKeys.Core.SelectAll, ExecuteSelectAll, QueryExecuteSelectAll);

			commands.AddCommand(CommandKeys.Core.Undo, ExecuteUndo, QueryExecuteUndo);
			commands.AddCommand(CommandKeys.Core.Redo, ExecuteRedo, QueryExecuteRedo);

			commands.AddCommand(CommandKeys.Core.Indent, ExecuteIndentSelected, QueryExecuteIndentSelected);
			commands.AddCommand(CommandKeys.Core.Unindent, ExecuteUnindentSelected, QueryExecuteUnindentSelected);

			commands.AddCommand(CommandKeys.Core.OpenSelectedObject, ExecuteOpenSelectedObject, QueryExecuteOpenSelectedObject);

			commands.AddCommand(CommandKeys.Core.Find, ExecuteFindIfAllowed, QueryExecuteFind);
			commands.AddCommand(CommandKeys.Core.FindNext, ExecuteFindNextIfAllowed, QueryExecuteFindMore);
			commands.AddCommand(CommandKeys.Core.FindPrevious, ExecuteFindPreviousIfAllowed, QueryExecuteFindMore);
			commands.AddCommand(CommandKeys.Core.FindNextSelection, ExecuteFindNextSelectionIfAllowed, QueryExecuteFindSelection);
			commands.AddCommand(CommandKeys.Core.FindPreviousSelection, ExecuteFindPreviousSelectionIfAllowed, QueryExecuteFindSelection);

			commands.AddCommand(CommandKeys.StructEditor.MoveUp, ExecuteMoveUpSelected, QueryExecuteMoveUpSelected);
			commands.AddCommand(CommandKeys.StructEditor.MoveDown, ExecuteMoveDownSelected, QueryExecuteMoveDownSelected);
		}

		/// <summary>
		/// Entries are looked up only in HandleKeyDown; the indexer lets an override replace a
		/// mapping instead of failing on a duplicate key.
		/// </summary>
		protected virtual void DefineCommandShortcuts(Dictionary<Keys, CommandKey> commandShortcuts)
		{
			commandShortcuts[Keys.Control | Keys.Right] = CommandKeys.Core.Indent;
			commandShortcuts[Keys.Control | Keys.Left] = CommandKeys.Core.Unindent;

			commandShortcuts[Keys.Control | Keys.Down] = CommandKeys.StructEditor.MoveDown;
			commandShortcuts[Keys.Control | Keys.Up] = CommandKeys.StructEditor.MoveUp;
		}

		protected override void FinalizeEditor()
		{
			RemoveSelectionChangeListeners();

			base.FinalizeEditor();
		}

		/// <summary>
		/// For active-editor context that is not overridden, the selection is placed in
		/// commandData.Context as KBObjects. A single selection sets one KBObject, or leaves
		/// Context unchanged when none can be derived. Several selected items use the cached list;
		/// for example three items of which two wrap KBObjects give a list of two, and an empty
		/// list leaves Context unchanged.
		/// </summary>
		public virtual bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (commandData.ContextType == CommandData.CmdContextType.ActiveEditor && m_Selection.SelectedObjects.Count > 0 && !commandData.ContextOverridden)
			{
				if (m_Selection.SelectedObjects.Count == 1)
				{
					KBObject selection = GetKBObjectFrom(m_Selection.SelectedObject);
					if (selection != null)
						commandData.Context = selection;
				}
				else
				{
					if (m_Selection_KBObjectsContextCache == null)
					{
						m_Selection_KBObjectsContextCache = new List<KBObject>(m_Selection.SelectedObjects.Count);
						foreach (object selectedObject in m_Selection.SelectedObjects)
						{
							KBObject selection = GetKBObjectFrom(selectedObject);
							if (selection != null)
								m_Selection_KBObjectsContextCache.Add(selection);
						}
					}
					if (m_Selection_KBObjectsContextCache.Count > 0)
						commandData.Context = m_Selection_KBObjectsContextCache;
				}
			}

			// The active cell editor gets the first chance; the command table answers only when
			// that editor is absent, is not a command target, or returns false.
			if (ActiveEditor != null && ActiveEditor is ICommandTarget && ((ICommandTarget)ActiveEditor).QueryState(cmdKey, commandData, ref status))
				return true;

			return m_CommandDelegator.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// Same precedence as QueryState, but no selection context is filled in.
		/// </summary>
		public virtual bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (ActiveEditor != null && ActiveEditor is ICommandTarget && ((ICommandTarget)ActiveEditor).Exec(cmdKey, commandData))
				return true;

			return m_CommandDelegator.Exec(cmdKey, commandData);
		}

		protected Selection Selection { get { return m_Selection; } }

		protected override void OnSelectionChanged()
		{
			base.OnSelectionChanged();

			// No listeners are changed and m_Selection is not updated while the editor is
			// initializing, finalizing or loading.
			if (Flags.Initializing || Flags.Finalizing || Flags.Loading)
				return;

			// Old subscriptions are dropped first so no notifier ends up subscribed twice across
			// selection changes.
			RemoveSelectionChangeListeners();

			List<object> selectedObjects = new List<object>();
			m_CurrentSelection = new List<KeyValuePair<INotifyPropertyValueChanged, StructItem>>();

			foreach (StructItem item in this.GetSelectedItems())
			{
				// Items without a selection object are left out of the published selection
				// entirely.
				if (item.SelectionObject == null)
					continue;

				object objValue = item.SelectionObject;

				// In read-only mode consumers receive a ReadOnlyProperties wrapper instead of the
				// object itself.
				if (this.ReadOnly)
					selectedObjects.Add(new ReadOnlyProperties(objValue));
				else
					selectedObjects.Add(objValue);

				// Only items that opt in and whose object yields a notifier get tracked; the rest
				// are still published but their edits are not recorded.
				if (item.TrackChangesToSelectionObject())
				{
					INotifyPropertyValueChanged objNotifyChanged = NotifyValueChanged.GetFrom(objValue);
					if (objNotifyChanged != null)
					{
						m_CurrentSelection.Add(new KeyValuePair<INotifyPropertyValueChanged, StructItem>(objNotifyChanged, item));
						objNotifyChanged.PropertyValueChanged += SelectedObject_OnValueChanged;
					}
				}
			}

			// A single SetSelection call publishes the objects, which in turn raises
			// m_Selection_SelectionChanged.
			m_Selection.SetSelection(selectedObjects, GetObjectsToSave());
		}

		private void RemoveSelectionChangeListeners()
		{
			if (m_CurrentSelection != null && m_CurrentSelection.Count > 0)
			{
				foreach (KeyValuePair<INotifyPropertyValueChanged, StructItem> item in m_CurrentSelection)
					item.Key.PropertyValueChanged -= SelectedObject_OnValueChanged;

				m_CurrentSelection.Clear();
			}
		}

		/// <summary>
		/// Changes are ignored during undo or redo. A change from a tracked item is recorded as a
		/// CmdEditItemDirect inside a macro and then reported through AfterExternalEditItem. A
		/// change from an unknown sender only marks the editor dirty. A tracked item whose own cell
		/// is being posted, or that no longer tracks changes, gets neither.
		/// </summary>
		private void SelectedObject_OnValueChanged(object sender, PropertyValueChangedArgs e)
		{
			StructItem changedItem;
			INotifyPropertyValueChanged changedObject = e.Sender as INotifyPropertyValueChanged;

			if (this.CommandManager.UndoingOrRedoing)
				return;

			if (changedObject != null && FindChangedItem(changedObject, out changedItem))
			{
				if ((this.Flags.PostingItemCell == null || this.Flags.PostingItemCell.Item != changedItem) && changedItem.TrackChangesToSelectionObject())
				{
					CmdEditItemDirect command = new CmdEditItemDirect(changedItem, changedObject, e.Name, e.OldValue, e.Value);

					this.BeginMacroCommand(command.Description);
					try
					{
						// The value has already changed, so the command is posted as executed
						// rather than run again.
						this.CommandManager.PostExecutedCommand(command);
						OnAfterExternalEditItem(new StructItemValueEventArgs(changedItem, e));
					}
					finally
					{
						this.EndMacroCommand();
					}
				}
			}
			else
			{
				this.CommandManager.ForceDirty();
			}
		}

		/// <summary>
		/// Linear search by reference on the notifier; the first matching pair wins and null is
		/// returned through changedItem when nothing matches.
		/// </summary>
		protected virtual bool FindChangedItem(INotifyPropertyValueChanged changedObject, out StructItem changedItem)
		{
			if (this.m_CurrentSelection != null)
			{
				foreach (KeyValuePair<INotifyPropertyValueChanged, StructItem> item in this.m_CurrentSelection)
				{
					if (item.Key == changedObject)
					{
						changedItem = item.Value;
						return true;
					}
				}
			}

			changedItem = null;
			return false;
		}

		protected virtual void OnAfterExternalEditItem(StructItemValueEventArgs args)
		{
			if (AfterExternalEditItem != null)
				AfterExternalEditItem(this, args);
		}

		/// <summary>
		/// Default is null; subclasses return the objects that the selection should report as
		/// needing save.
		/// </summary>
		protected virtual ICollection GetObjectsToSave()
		{
			return null;
		}

		/// <summary>
		/// A mapped shortcut never reaches the base handler unless a cell past the first visible
		/// column is being edited. Otherwise the command runs only when QueryState reports it
		/// enabled, and the method returns either way.
		/// </summary>
		protected override void HandleKeyDown(KeyEventArgs e)
		{
			CommandKey cmdKeyDown;
			if (m_CommandShortcuts.TryGetValue(e.KeyData, out cmdKeyDown))
			{
				if (IsEditing() && this.CurrentColumn.VisibleIndex != 0)
				{
					//
					// No borrar o mover las filas cuando se esta editando una celda indentada
					//
					base.HandleKeyDown(e);
				}
				else
				{
					// Starting from NotSupported means a query nobody answers leaves the shortcut
					// unexecuted.
					CommandStatus status = new CommandStatus(CommandState.NotSupported);
					if (this.QueryState(cmdKeyDown, CommandData.Empty, ref status) && status.State == CommandState.Enabled)
					{
						this.Exec(cmdKeyDown, CommandData.Empty);
						e.Handled = true;
					}
				}

				//
				// WTF: Si ejecutamos ShortCuts que aparecen en submenus, StructEditor indica handled = true sin queremos ejecutarlos.
				//
				return;
			}

			base.HandleKeyDown(e);
		}

		/// <summary>
		/// The base handler runs first; a menu is shown only when GetContextMenu supplies one.
		/// </summary>
		protected override void OnEditorRightClick(StructEditorRightClickArgs args)
		{
			base.OnEditorRightClick(args);
			Guid packageId;
			string menuId;
			if (GetContextMenu(args, out packageId, out menuId))
				UIServices.Menu.ShowContextMenu(packageId, menuId, args.ScreenLocation);
		}

		/// <summary>
		/// Default supplies no menu, so right-click shows nothing unless a subclass overrides this.
		/// </summary>
		protected virtual bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			packageId = Guid.Empty;
			menuId = String.Empty;

			return false;
		}

		/// <summary>
		/// Requires the active cell control to be a TextEdit, because ExecuteInsertObjects casts it
		/// to one.
		/// </summary>
		protected virtual bool QueryExecuteInsertText(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(!this.ReadOnly && ActiveEditor != null && ActiveEditor.Edit is TextEdit);
			return true;
		}

		/// <summary>
		/// Adapts a per-object action into a list action that calls it for each object in order; a
		/// null action passes null, leaving only the in-cell insertion path.
		/// </summary>
		protected bool ExecuteInsertObjects(SelectObjectOptions options, Action<KBObject> singleInsertAction)
		{
			if (singleInsertAction != null)
				return ExecuteInsertObjects(options, (IList<KBObject> kbObjects) =>
				{
					foreach (var kbObject in kbObjects)
						singleInsertAction(kbObject);
				});
			else
				return ExecuteInsertObjects(options, (Action<IList<KBObject>>)null);
		}

		/// <summary>
		/// Keeps the cell editor open while a dialog takes focus, and restores the previous setting
		/// even if the edit throws.
		/// </summary>
		public void PopupEdit(Action edit)
		{
			var closeCells = this.CloseEditorOnLostFocus;
			this.CloseEditorOnLostFocus = false;
			try
			{
				edit();
			}
			finally
			{
				this.CloseEditorOnLostFocus = closeCells;
			}
		}

		/// <summary>
		/// While a cell is being edited, one object is picked and its name is inserted into the
		/// text. Otherwise a multi-select dialog runs and the action inserts inside one update and
		/// macro. Returns false only when editing and text insertion is disabled, and true even if
		/// the dialog is cancelled.
		/// </summary>
		protected bool ExecuteInsertObjects(SelectObjectOptions options, Action<IList<KBObject>> multiInsertAction)
		{
			if (this.IsEditing())
			{
				if (!StructEditor.CanExecute(QueryExecuteInsertText))
					return false;

				PopupEdit(() =>
				{
					// Only one name can go into the text, so multiple selection is forced off.
					options.MultipleSelection = false;

					KBObject kbObject = UIServices.SelectObjectDialog.SelectObject(options);
					if (kbObject != null)
					{
						TextEdit textEdit = (TextEdit)ActiveEditor.Edit;
						// The selection is replaced by the name; for example text "abcdef" with
						// start 2 and length 2 and name "X" becomes "abXef" with the caret at 3.
						int selectionEnd = textEdit.SelectionStart;
						textEdit.Text = textEdit.Text.Substring(0, selectionEnd) + kbObject.Name + textEdit.Text.Substring(selectionEnd + textEdit.SelectionLength);
						textEdit.SelectionStart = selectionEnd + kbObject.Name.Length;
						textEdit.SelectionLength = 0;
						textEdit.ScrollToCaret();
					}
				});
			}
			else if (multiInsertAction != null)
			{
				IList<KBObject> kbObjects = UIServices.SelectObjectDialog.SelectObjects(options);
				if (kbObjects != null && kbObjects.Count > 0)
				{
					// One macro around all inserts lets a single undo remove every inserted object
					// together.
					this.BeginUpdateAndMacroCommand(Messages.InsertObjects);
					try
					{
						multiInsertAction(kbObjects);
					}
					finally
					{
						this.EndUpdateAndMacroCommand();
					}
				}
			}

			return true;
		}

		/// <summary>
		/// After the base data is added, KBObjects behind the dragged items are attached too: one
		/// object on its own, several as a list, none if no item yields one.
		/// </summary>
		protected override void DragItems(IDataObject dataObject, List<StructItem> list)
		{
			base.DragItems(dataObject, list);

			List<KBObject> arrKBObjects = new List<KBObject>();
			foreach (StructItem item in list)
			{
				KBObject kbObject = GetKBObjectFrom(item.Data);
				if (kbObject != null) arrKBObjects.Add(kbObject);
			}

			if (arrKBObjects.Count > 0)
			{
				if (arrKBObjects.Count == 1)
					UIServices.DragAndDrop.AddData(dataObject, arrKBObjects[0]);
				else
					UIServices.DragAndDrop.AddData(dataObject, arrKBObjects);
			}
		}

		/// <summary>
		/// Tries the object itself, then its properties object, then its properties extender,
		/// returning the first that is a KBObject, or null.
		/// </summary>
		protected static KBObject GetKBObjectFrom(object source)
		{
			if (source is KBObject)
				return source as KBObject;
			else if (source is IExtendsPropertiesObject && ((IExtendsPropertiesObject)source).GetPropertiesObject() is KBObject)
				return ((IExtendsPropertiesObject)source).GetPropertiesObject() as KBObject;
			else if (source is IExtendsProperties && ((IExtendsProperties)source).GetPropertiesExtender() is KBObject)
				return ((IExtendsProperties)source).GetPropertiesExtender() as KBObject;
			else
				return null;
		}

		#region Open

		/// <summary>
		/// Unlike GetKBObjectFrom, this looks through IStructureItem.Content and StructItem.Data of
		/// the single selected object.
		/// </summary>
		private KBObject SelectedKBObject
		{
			get
			{
				KBObject childObject = null;

				object selectedObject = ((ISelectionContainer)this).SelectedObject;

				if (selectedObject is KBObject)
					childObject = selectedObject as KBObject;
				else if (selectedObject is IStructureItem && ((IStructureItem)selectedObject).Content is KBObject)
					childObject = ((IStructureItem)selectedObject).Content as KBObject;
				else if (selectedObject is StructItem && ((StructItem)selectedObject).Data is KBObject)
					childObject = ((StructItem)selectedObject).Data as KBObject;

				return childObject;
			}
		}

		protected bool ExecuteOpenSelectedObject(CommandData commandData)
		{
			// Any command parameters are rejected with ArgumentException.
			if (commandData.Parameters.Length != 0)
				throw new ArgumentException();

			KBObject kbObject = this.SelectedKBObject;
			if (kbObject != null)
			{
				UIServices.Objects.Open(kbObject, OpenDocumentOptions.CurrentVersion);
				return true;
			}

			return false;
		}

		protected virtual bool QueryExecuteOpenSelectedObject(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(this.SelectedKBObject != null);
			return true;
		}

		/// <summary>
		/// Re-checks the query so execution does not run when the query would have disabled the
		/// command.
		/// </summary>
		private bool ExecuteCopyIfAllowed(CommandData commandData)
		{
			if (!StructEditor.CanExecute(QueryExecuteCopy))
				return false;

			return ExecuteCopy(commandData);
		}

		protected virtual bool ExecuteCopy(CommandData commandData)
		{
			// Descendants are removed so a child is not copied a second time along with its
			// parent.
			List<StructItem> selection = StructEditor.RemoveDescendants(GetSelectedItems());

			List<KBObject> kbObjects = new List<KBObject>();
			foreach (StructItem item in selection)
			{
				KBObject kbObject = GetKBObjectFrom(item.Data);
				if (kbObject != null) kbObjects.Add(kbObject);
			}

			// With any KBObjects the clipboard holds them plus the items; otherwise item texts are
			// joined, for example items "A" and "B" give "A\nB".
			if (kbObjects.Count > 0)
			{
				UIServices.Clipboard.SetData(kbObjects);
				UIServices.Clipboard.AddData(selection);
			}
			else
			{
				UIServices.Clipboard.SetData(selection, GetItemText, "\n");
			}

			return true;
		}

		private static string GetItemText(StructItem item)
		{
			return item.Text;
		}

		private bool ExecuteCutIfAllowed(CommandData commandData)
		{
			if (!StructEditor.CanExecute(QueryExecuteCut))
				return false;

			return ExecuteCut(commandData);
		}

		protected virtual bool ExecuteCut(CommandData commandData)
		{
			// Deletion runs only when the copy returns true.
			return ExecuteCopy(commandData) && ExecuteDeleteSelected(commandData);
		}

		private bool ExecutePasteIfAllowed(CommandData commandData)
		{
			if (!StructEditor.CanExecute(QueryExecutePaste))
				return false;

			return ExecutePaste(commandData);
		}

		/// <summary>
		/// Default does nothing and reports false; subclasses supply real paste behavior.
		/// </summary>
		protected virtual bool ExecutePaste(CommandData commandData)
		{
			return false;
		}

		/// <summary>
		/// While a cell is being edited this returns false without touching status, leaving the
		/// command unanswered by this editor.
		/// </summary>
		protected virtual bool QueryExecuteCopy(CommandData commandData, ref CommandStatus status)
		{
			if (this.IsEditing())
				return false;

			status.Enable(this.Settings.SupportCopy && this.GetSelectedItems().Count > 0);
			return true;
		}

		protected virtual bool QueryExecuteCut(CommandData commandData, ref CommandStatus status)
		{
			if (this.IsEditing())
				return false;

			// Cut needs copy to be enabled and at least one selected item that CanDeleteItem
			// accepts.
			status.Enable(StructEditor.CanExecute(QueryExecuteCopy) && this.GetSelectedItems(CanDeleteItem).Count > 0);
			return true;
		}

		/// <summary>
		/// Reports NotSupported when paste is switched off in settings; otherwise the command is
		/// left unanswered for subclasses.
		/// </summary>
		protected virtual bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
		{
			if (this.IsEditing())
				return false;

			if (!this.Settings.SupportPaste)
			{
				status.State = CommandState.NotSupported;
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region Find&Replace

		private FindReplaceOptions m_FindReplaceOptions;
		/// <summary>
		/// Created once and reused, so the last FindText and direction persist for FindNext and
		/// FindPrevious.
		/// </summary>
		protected FindReplaceOptions FindReplaceOptions
		{
			get
			{
				if (m_FindReplaceOptions == null)
					m_FindReplaceOptions = this.CreateFindReplaceOptions();

				return m_FindReplaceOptions;
			}
		}

		/// <summary>
		/// Defaults allow only find and mark-all, with no replace, no bookmarks and no hidden-text
		/// search, while offering whole-word and case-sensitive matching.
		/// </summary>
		protected virtual FindReplaceOptions CreateFindReplaceOptions()
		{
			return new FindReplaceOptions
			{
				AllowedActionTypes = FindReplaceActionType.Find | FindReplaceActionType.MarkAll,
				MarkWithBookmarks = false,
				AllowChange_MarkWithBookmarks = false,
				SearchHiddenText = false,
				AllowChange_SearchHiddenText = false,
				AllowedSearchTypes = FindReplaceSearchType.WholeWords | FindReplaceSearchType.MatchCase,
				AllowChange_ReplaceText = false,
			};
		}

		private bool ExecuteFindIfAllowed(CommandData commandData)
		{
			if (!StructEditor.CanExecute(QueryExecuteFind))
				return false;

			return ExecuteFind(commandData);
		}

		/// <summary>
		/// Fails while editing or when the tree is empty. It seeds the search start and shows a
		/// modal find dialog whose actions come back through PerformFindReplaceAction.
		/// </summary>
		protected virtual bool ExecuteFind(CommandData commandData)
		{
			if (this.IsEditing())
				return false;

			m_StartSearchOffset = this.CurrentItem ?? this.GetRootItem();
			if (m_StartSearchOffset == null)
				return false;

			using (FindForm findForm = UIServices.FindReplace.CreateFindForm(PerformFindReplaceAction, this.FindReplaceOptions))
			{
				if (findForm == null)
					return false;

				findForm.ShowDialog(UIServices.Environment.MainWindow);
			}

			return true;
		}

		/// <summary>
		/// Action types other than Find and MarkAll produce a null result.
		/// </summary>
		private IFindReplaceResult PerformFindReplaceAction(IFindReplaceOptions options, FindReplaceActionType action)
		{
			switch (action)
			{
				case FindReplaceActionType.Find: return PerformFind(options);
				case FindReplaceActionType.MarkAll: return PerformMarkAll(options);
				default: return null;
			}
		}

		/// <summary>
		/// The start item is reset when there is none, the options changed, or it has left the
		/// editor. The walk then checks one item at a time in the chosen direction beginning after
		/// the current item, so the current item itself is checked last.
		/// </summary>
		protected virtual IFindReplaceResult PerformFind(IFindReplaceOptions options)
		{
			StructItem currentItem = this.CurrentItem ?? this.GetRootItem();
			if (currentItem == null)
				return null;

			if (m_StartSearchOffset == null || options.Modified || !m_StartSearchOffset.IsInEditor())
			{
				m_StartSearchOffset = currentItem; //First iteration.
				options.Modified = false; //Reuse for highlighting.
			}

			//PerformFind iterate till the first occurrance or until it reach the fist item (IsOffset).
			bool warpped = false;
			bool isOffset;
			IFindReplaceResult result = null; //Stop the Resharper warning :-)
			do
			{
				//
				// Current item stuff
				//
				currentItem = options.SearchUp ? PreviousItem(currentItem) : NextItem(currentItem);
				// Running off the end wraps once to the root, or to its last descendant when
				// searching up; a second run-off returns the result, which is still null.
				if (currentItem == null)
				{
					if (warpped)
					{
						//
						// We reach the last item and we neither find any result.
						//
						return result;
					}
					else
					{
						//
						// We haven't wrapped down/up and we are at the end/head of the hierarchy... we will wrap down/up.
						//
						warpped = true;
						currentItem = this.GetRootItem();
						if (options.SearchUp)
							currentItem = LastItem(currentItem);
					}
				}

				//
				// End-While
				//
				isOffset = currentItem.Equals(m_StartSearchOffset);

				if (Find(options, currentItem)) //Find Text
				{
					//
					// Select result.
					//
					if (options.ChangeSelection)
						this.SelectItem(currentItem);
					else
					{
						this.CurrentItem = currentItem;
						currentItem.MakeNodeVisible();
					}

					//
					// Cache only on:
					// Two Press of Find Next in the same context (IsOffset).
					// Find & Replace will register the first press as a find (not find next).
					//
					if (isOffset)
						m_StartSearchOffset = this.CurrentItem ?? this.GetRootItem();

					return new FindReplaceResult(1, isOffset, warpped);
				}
			} while (!isOffset);

			//
			// Cache on report that we cannot find.
			// Could get a result if the user select any Item (CurrentItem has modified, is not the same as mStartSearchOffset).
			//
			m_StartSearchOffset = this.CurrentItem ?? this.GetRootItem();
			// A zero count reports that no item matched after a full cycle.
			return new FindReplaceResult(0, isOffset, warpped);
		}

		/// <summary>
		/// Every item is tested and all matches are selected together; the result always reports
		/// the start reached and the search wrapped.
		/// </summary>
		protected virtual IFindReplaceResult PerformMarkAll(IFindReplaceOptions options)
		{
			List<StructItem> found = new List<StructItem>();
			foreach (StructItem item in this.GetAllItems())
			{
				if (Find(options, item))
					found.Add(item);
			}
			if (found.Count > 0)
				this.SelectItems(found);

			return new FindReplaceResult(found.Count, true, true);
		}

		/// <summary>
		/// An item matches when any one of its cells matches; with SearchInSelection, items whose
		/// tree node is not selected are skipped.
		/// </summary>
		protected virtual bool Find(IFindReplaceOptions options, StructItem item)
		{
			if (options.SearchInSelection && !item.TreeNode.Selected)
				return false;

			foreach (StructCell cell in item.Cells)
			{
				if (Find(options, cell))
					return true;
			}

			return false;
		}

		protected virtual bool Find(IFindReplaceOptions options, StructCell cell)
		{
			return FindReplaceHelper.MatchText(cell.Text, options);
		}

		/// <summary>
		/// Follows the last child down to the deepest last descendant, the final item of the
		/// subtree in pre-order.
		/// </summary>
		private static StructItem LastItem(StructItem item)
		{
			while (item.Items.Count > 0)
			{
				item = item.Items[item.Items.Count - 1];
			}

			return item;
		}

		/// <summary>
		/// Pre-order successor: the first child, else the nearest next sibling of the item or one
		/// of its ancestors, else null at the end.
		/// </summary>
		private static StructItem NextItem(StructItem item)
		{
			if (item.Items.Count > 0)
				return item.Items[0];

			while (item != null)
			{
				if (item.NextSibling != null)
					return item.NextSibling;

				item = item.Parent;
			}

			return null;
		}

		/// <summary>
		/// Reverse pre-order: the last descendant of the previous sibling, else the parent, which
		/// is null at a top item.
		/// </summary>
		private static StructItem PreviousItem(StructItem item)
		{
			if (item.PreviousSibling != null)
				return LastItem(item.PreviousSibling);

			return item.Parent;
		}

		protected virtual bool QueryExecuteFind(CommandData commandData, ref CommandStatus status)
		{
			//
			// Always be able to find at least 1 item. This allows start from scratch.
			//
			if (this.IsEditing())
				return false;

			status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Enabled whenever there is a current item to take the search text from.
		/// </summary>
		private bool QueryExecuteFindSelection(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(base.CurrentItem != null);
			return true;
		}

		protected virtual bool QueryExecuteFindMore(CommandData cmdData, ref CommandStatus status)
		{
			// Enabled only after the options exist with a non-empty FindText and the tree has a
			// root, which is what keeps m_FindReplaceOptions usable in ExecuteFindNext and
			// ExecuteFindPrevious.
			status.Enable(m_FindReplaceOptions != null && !String.IsNullOrEmpty(m_FindReplaceOptions.FindText) && this.GetRootItem() != null);
			return true;
		}

		private bool ExecuteFindPreviousSelectionIfAllowed(CommandData cmdData)
		{
			if (!StructEditor.CanExecute(QueryExecuteFindSelection))
				return false;

			return ExecuteFindPreviousSelection(cmdData);
		}

		/// <summary>
		/// Text comes from the current cell, else from the cached start item; setting Modified
		/// makes PerformFind restart from the current item.
		/// </summary>
		protected virtual bool ExecuteFindPreviousSelection(CommandData cmdData)
		{
			FindReplaceOptions options = this.FindReplaceOptions;

			options.SearchUp = true;
			options.FindText = base.CurrentCell != null ? base.CurrentCell.Text : m_StartSearchOffset.Text;
			options.Modified = true;

			UIServices.FindReplace.Find(PerformFindReplaceAction, options);

			return true;
		}

		private bool ExecuteFindNextSelectionIfAllowed(CommandData cmdData)
		{
			if (!StructEditor.CanExecute(QueryExecuteFindSelection))
				return false;

			return ExecuteFindNextSelection(cmdData);
		}

		protected virtual bool ExecuteFindNextSelection(CommandData cmdData)
		{
			FindReplaceOptions options = this.FindReplaceOptions;

			options.SearchUp = false;
			options.FindText = base.CurrentCell != null ? base.CurrentCell.Text : m_StartSearchOffset.Text;
			options.Modified = true;

			UIServices.FindReplace.Find(PerformFindReplaceAction, options);

			return true;
		}

		private bool ExecuteFindPreviousIfAllowed(CommandData cmdData)
		{
			if (!StructEditor.CanExecute(QueryExecuteFindMore))
				return false;

			return ExecuteFindPrevious(cmdData);
		}

		/// <summary>
		/// Reuses the last search text and changes only the direction; Modified is left as is, so
		/// the cached start item carries over.
		/// </summary>
		protected virtual bool ExecuteFindPrevious(CommandData cmdData)
		{
			IFindReplaceOptions options = this.m_FindReplaceOptions;

			options.SearchUp = true;

			UIServices.FindReplace.Find(PerformFindReplaceAction, options);

			return true;
		}

		private bool ExecuteFindNextIfAllowed(CommandData cmdData)
		{
			if (!StructEditor.CanExecute(QueryExecuteFindMore))
				return false;

			return ExecuteFindNext(cmdData);
		}

		protected virtual bool ExecuteFindNext(CommandData cmdData)
		{
			IFindReplaceOptions options = this.m_FindReplaceOptions;

			options.SearchUp = false;

			UIServices.FindReplace.Find(PerformFindReplaceAction, options);

			return true;
		}

		//
		// Cache for find, not shared with current selection.
		//
		private StructItem m_StartSearchOffset;
		#endregion

		#region IPositionable

		/// <summary>
		/// Get returns the first selected item's text as a ContextPosition, or null with no
		/// selection. Set selects the first item that MatchItemPosition accepts, and does nothing
		/// when none matches.
		/// </summary>
		public virtual IPosition CurrentPosition
		{
			get
			{
				List<StructItem> selectedItems = this.GetSelectedItems();
				if (selectedItems.Count > 0)
					return new ContextPosition(selectedItems[0].Text);

				return null;
			}
			set
			{
				foreach (StructItem item in this.GetAllItems())
				{
					if (MatchItemPosition(item, value))
					{
						this.SelectItem(item);
						return;
					}
				}
			}
		}

		/// <summary>
		/// A ContextPosition matches by item text, a ReferencePosition by comparing its Reference
		/// with the item's Data; any other position never matches.
		/// </summary>
		protected virtual bool MatchItemPosition(StructItem item, IPosition position)
		{
			ContextPosition structPosition = position as ContextPosition;
			if (structPosition != null)
			{
				return structPosition.Context == item.Text;
			}
			else
			{
				ReferencePosition refPosition = position as ReferencePosition;
				if (refPosition != null)
					return refPosition.Reference == item.Data;
			}

			return false;
		}
		#endregion

		#region Component Designer generated code

		private IContainer components = null;

		/// <summary>
		/// Container components are released only on explicit disposal, before the base class
		/// disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "StructEditorPlus";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
