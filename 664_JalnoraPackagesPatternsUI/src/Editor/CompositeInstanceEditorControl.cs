/*
 * Hosts the pattern editors for one pattern instance: a single editor is placed directly on the
 * control, while several are placed on a tab strip with tabs at the bottom left. Initialize must
 * run first. It asks the custom editor helper for editors, may add the base instance editor,
 * initializes every editor with one shared element factory, and finally attaches the instance to
 * the undo/redo command manager that all editors share. After each command, the active editor
 * refreshes at once and the other editors get a pending refresh that runs when their tab is
 * selected. Refreshes that arrive while the document is saving wait until the application is idle.
 * Release and Dispose unhook the events and release the editors, the helper entry and the command
 * manager.
 */
namespace Jalnora.Packages.Patterns.UI.Editor
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Jalnora.Architecture.UI.Framework;
	using Jalnora.Architecture.UI.Framework.Commands;
	using Jalnora.Architecture.UI.Framework.Editors;
	using Jalnora.Architecture.UI.Framework.Helper;
	using Jalnora.Architecture.UI.Framework.Objects;
	using Jalnora.Common.Collections;
	using Jalnora.Common.Controls.Basic;
	using Jalnora.Common.Events;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Location;
	using Jalnora.Architecture.Common;
	using Jalnora.Packages.Patterns.Custom;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Packages.Patterns.UI.Resources;

	public class CompositeInstanceEditorControl :
		EditorContainerFixed,
		ICommandTarget,
		IPositionable,
		IMultipleEditorCommandManagerContainer
	{
		/// <summary>
		/// Editor whose view is current. Initialize sets it to the first editor, and tab selection
		/// changes it later. It stays null when Initialize finds no editors.
		/// </summary>
		private IPatternEditor m_ActiveTab;
		private IPatternEditorHelper m_CustomEditorHelper;
		/// <summary>
		/// Switches tabs while something is dragged over them. It exists only when tabs are built,
		/// and its Tag holds the tab last seen under the cursor.
		/// </summary>
		private Timer m_DragOverTabTimer;

		/// <summary>
		/// Undo/redo history shared by all hosted editors. Its StatusChanged event drives the
		/// document's dirty flag.
		/// </summary>
		private InstanceMultipleEditorCommandManager<CompositeInstanceEditorControl> m_CommandManager;
		/// <summary>
		/// Handles Undo, Redo and CreateDefault, and is always first in CommandChain.
		/// </summary>
		private readonly CommandDelegator m_CommandDelegator;

		private BaseEditor m_Site;
		private PatternBase m_Instance;
		public CompositeInstanceEditorControl()
		{
			this.InitializeComponent();
			m_CommandManager = new InstanceMultipleEditorCommandManager<CompositeInstanceEditorControl>(this);
			m_CommandManager.StatusChanged += new EventHandler(CommandManager_StatusChanged);
			m_CommandManager.AfterCommand += new EventHandler<EventArgs<PatternInstanceElement>>(CommandManager_AfterCommand);

			m_CommandDelegator = new CommandDelegator();
			m_CommandDelegator.AddCommand(CommandKeys.Core.Undo, ExecuteUndo, QueryExecuteUndo);
			m_CommandDelegator.AddCommand(CommandKeys.Core.Redo, ExecuteRedo, QueryExecuteRedo);
			m_CommandDelegator.AddCommand(CommandKeys.Core.CreateDefault, ExecuteCreateDefault, QueryExecuteCreateDefault);
		}

		/// <summary>
		/// Pushes the combined dirty state of all editors to the site's document part. Before
		/// Initialize has set the site, the handler does nothing.
		/// </summary>
		void CommandManager_StatusChanged(object sender, EventArgs e)
		{
			if (m_Site != null)
			{
				m_Site.DocumentChanged();
				m_Site.DocumentPart.Dirty = m_CommandManager.IsAnyDirty();
			}
		}

		/// <summary>
		/// The handler can receive events for other parts, so only a save of this site's part
		/// records a save point in the command manager.
		/// </summary>
		void DocumentPart_PartStatusChanged(DocumentStatus status, object obj)
		{
			if (obj == m_Site.DocumentPart)
			{
				if (status == DocumentStatus.Saved)
				{
					m_CommandManager.SetSavePoint();
				}
			}
		}

		/// <summary>
		/// Reports read-only once Dispose has set the command manager to null. Setting the property
		/// after that has no effect.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				if (m_CommandManager == null)
					return true;

				return m_CommandManager.ReadOnly;
			}
			set
			{
				if (m_CommandManager != null)
				{
					m_CommandManager.ReadOnly = value;
				}
			}
		}

		public PatternBase Instance
		{
			get { return m_Instance; }
		}

		/// <summary>
		/// Order matters: the helper must exist before it configures the command manager and
		/// creates editors. The command manager gets the instance last, after every editor is
		/// initialized.
		/// </summary>
		public void Initialize(BaseEditor site, PatternBase patternBase)
		{
			m_Site = site;
			m_Instance = patternBase;

			this.InitializeEditorHelper(patternBase);

			m_CustomEditorHelper.InitializeCommandManager(m_CommandManager);

			m_Site.DocumentPart.PartStatusChanged += new StatusChanged(DocumentPart_PartStatusChanged);

			List<IPatternEditor> all = new List<IPatternEditor>();
			IEnumerable<IPatternEditor> editors = m_CustomEditorHelper.CreateEditors();
			if (editors != null)
			{
				all.AddRange(editors);
			}
			// The base editor is appended after the custom editors unless the helper replaces it.
			// For example, if the helper returns two editors and does not replace the base editor,
			// there are three tabs and the first custom editor is active.
			if (!m_CustomEditorHelper.ReplaceBaseEditor)
			{
				InstanceEditorControl baseEditor = new InstanceEditorControl(m_CustomEditorHelper.BaseEditorCaption);
				all.Add(baseEditor);
			}

			// With no editors, the method returns before the factory is built and before the
			// command manager gets the instance.
			if (all.Count == 0)
				return;

			m_ActiveTab = all[0];

			// A single editor bypasses the tab strip, so m_UltraTabControl stays null; AllEditors,
			// SetActiveEditor and the CurrentPosition setter check for that.
			if (all.Count == 1)
			{
				this.Controls.Add(all[0].EditorControl);
				base.RegisterInnerEditor(all[0].EditorControl);
			}
			else
			{
				this.InitializeTabs(all);
			}

			// One factory is shared by every editor, and it is built from the same helper.
			IPatternElementFactory factory = new PatternElementFactory(m_CustomEditorHelper);

			foreach (IPatternEditor editor in all)
			{
				editor.EditorControl.Dock = DockStyle.Fill;
				editor.Initialize(site, patternBase, factory);
			}

			m_CommandManager.Initialize(patternBase);
		}

		private void InitializeEditorHelper(PatternBase patternBase)
		{
			m_CustomEditorHelper = CustomEditorHelper.HelperFor(patternBase);
		}

		private Infragistics.Win.UltraWinTabControl.UltraTabControl m_UltraTabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage m_ultraTabSharedControlsPage1;

		/// <summary>
		/// Puts each editor in its own tab page and stores the editor in the tab's Tag. CurrentTab,
		/// AllEditors, SetActiveEditor and the position setter read it back from there. BeginInit
		/// and SuspendLayout are paired with EndInit and ResumeLayout at the end.
		/// </summary>
		private void InitializeTabs(IEnumerable<IPatternEditor> listEditors)
		{
			m_UltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			m_ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			((System.ComponentModel.ISupportInitialize)(m_UltraTabControl)).BeginInit();
			m_UltraTabControl.SuspendLayout();
			this.SuspendLayout();

			foreach (var editor in listEditors)
			{
				Infragistics.Win.UltraWinTabControl.UltraTab tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				ultraTabPageControl1.SuspendLayout();

				tab.TabPage = ultraTabPageControl1;
				tab.Text = editor.Caption;
				tab.Tag = editor;

				ultraTabPageControl1.Controls.Add(editor.EditorControl);

				this.m_UltraTabControl.Tabs.Add(tab);
				this.m_UltraTabControl.Controls.Add(ultraTabPageControl1);
				this.m_UltraTabControl.AllowTabClosing = false;
				ultraTabPageControl1.ResumeLayout(false);
				base.RegisterInnerEditor(editor.EditorControl);
			}

			this.m_UltraTabControl.Controls.Add(this.m_ultraTabSharedControlsPage1);
			this.m_UltraTabControl.Dock = DockStyle.Fill;
			this.m_UltraTabControl.AllowDrop = true;
			this.m_UltraTabControl.SharedControlsPage = this.m_ultraTabSharedControlsPage1;
			this.m_UltraTabControl.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftBottom;
			this.m_UltraTabControl.SelectedTabChanged += UltraTabControl_SelectedTabChanged;

			this.Controls.Add(m_UltraTabControl);
			this.AllowDrop = true;

			((System.ComponentModel.ISupportInitialize)(this.m_UltraTabControl)).EndInit();
			this.m_UltraTabControl.ResumeLayout(false);
			this.ResumeLayout(false);

			// Hovering a drag over an unselected tab for 300 ms selects that tab.
			m_DragOverTabTimer = new Timer();
			m_DragOverTabTimer.Interval = 300;
			m_DragOverTabTimer.Tick += DragOverTabTimer_Tick;
			m_UltraTabControl.DragOver += UltraTabControl_DragOver;
		}

		/// <summary>
		/// Falls back to the first tab when none is selected. Only valid once the tab strip exists.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTab CurrentTab
		{
			get
			{
				if (m_UltraTabControl.SelectedTab != null)
					return m_UltraTabControl.SelectedTab;

				return m_UltraTabControl.Tabs[0];
			}
		}

		/// <summary>
		/// Without a tab strip, this yields the single active editor, if any. With tabs, it yields
		/// each tab's editor in tab order.
		/// </summary>
		private IEnumerable<IPatternEditor> AllEditors
		{
			get
			{
				if (m_UltraTabControl == null)
				{
					if (m_ActiveTab != null)
					{
						yield return m_ActiveTab;
					}
					yield break;
				}

				foreach (Infragistics.Win.UltraWinTabControl.UltraTab aTab in m_UltraTabControl.Tabs)
				{
					yield return (IPatternEditor)aTab.Tag;
				}
			}
		}

		/// <summary>
		/// Runs the refresh deferred for the newly selected editor, then removes the entry so it
		/// runs only once.
		/// </summary>
		void UltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			m_ActiveTab = (IPatternEditor)CurrentTab.Tag;

			PatternInstanceElement from;

			if (m_PendingRefreshOnSelected.TryGetValue(m_ActiveTab, out from))
			{
				m_ActiveTab.RefreshView(from);
				m_PendingRefreshOnSelected.Remove(m_ActiveTab);
			}

			TriggerEditorFocusChanged();
		}

		/// <summary>
		/// The timer fires once per start. The tab is selected only if the cursor is still over the
		/// tab recorded when the timer started, so moving to another tab in between cancels the
		/// switch.
		/// </summary>
		void DragOverTabTimer_Tick(object sender, EventArgs e)
		{
			m_DragOverTabTimer.Stop();
			Point point = m_UltraTabControl.PointToClient(Cursor.Position);
			Infragistics.Win.UltraWinTabControl.UltraTab tab = m_UltraTabControl.TabFromPoint(point);

			if (tab != null && tab == m_DragOverTabTimer.Tag)
			{
				tab.Selected = true;
			}
		}

		/// <summary>
		/// The timer restarts only when the cursor reaches a different tab. Staying over the same
		/// tab does not reset it, so a steady hover switches tabs after the interval. Leaving the
		/// tabs, or reaching the already selected tab, just stops the timer.
		/// </summary>
		void UltraTabControl_DragOver(object sender, DragEventArgs e)
		{
			Point point = m_UltraTabControl.PointToClient(new Point(e.X, e.Y));

			Infragistics.Win.UltraWinTabControl.UltraTab tab = m_UltraTabControl.TabFromPoint(point);

			if (tab != m_DragOverTabTimer.Tag)
			{
				m_DragOverTabTimer.Stop();
				m_DragOverTabTimer.Tag = tab;

				if (tab != null && !tab.Selected)
				{
					m_DragOverTabTimer.Start();
				}
			}
		}

		/// <summary>
		/// Deferred refresh start element for each editor that is not active. An entry is applied
		/// and removed when its tab is selected.
		/// </summary>
		private readonly IDictionary<IPatternEditor, PatternInstanceElement> m_PendingRefreshOnSelected =
			new Dictionary<IPatternEditor, PatternInstanceElement>();
		/// <summary>
		/// Elements changed by commands while the document was saving. They are merged into one
		/// refresh on the next idle.
		/// </summary>
		private readonly List<PatternInstanceElement> m_PendingRefreshAfterSave = new List<PatternInstanceElement>();

		public void LoadDocument(PatternBase patternBase)
		{

		}

		public bool Dirty
		{
			get
			{
				return m_CommandManager.IsAnyDirty();
			}
		}

		public void RefreshView()
		{
			this.RefreshView(null);
		}

		/// <summary>
		/// Refresh the current view starting by the element given as parameter.
		/// Other editors get the refresh when they are selected.
		/// </summary>
		public void RefreshView(PatternInstanceElement from)
		{
			// The active editor refreshes at once. The others only record where their refresh must
			// start.
			m_ActiveTab.RefreshView(from);

			foreach (IPatternEditor editor in this.AllEditors)
			{
				if (editor != m_ActiveTab)
				{
					PatternInstanceElement pendingFrom;
					// If a non-null pending element exists and a null request arrives, the pending
					// element is kept. Two non-null elements are merged into their collection's
					// common root node. With no pending entry, or a null pending entry, the new
					// request is stored as it is.
					if (m_PendingRefreshOnSelected.TryGetValue(editor, out pendingFrom) && pendingFrom != null)
					{
						if (from == null)
						{
							m_PendingRefreshOnSelected[editor] = pendingFrom;
						}
						else
						{
							PatternInstanceElementCollection coll = new PatternInstanceElementCollection();
							coll.Add(pendingFrom);
							coll.Add(from);
							m_PendingRefreshOnSelected[editor] = coll.GetCommonRootNode();
						}
					}
					else
					{
						m_PendingRefreshOnSelected[editor] = from;
					}
				}
			}
		}

		/// <summary>
		/// Exec and QueryState walk this order and stop at the first target that handles the key:
		/// the delegator, then the active editor's command target, then any command target exposed
		/// by the active control.
		/// </summary>
		public IEnumerable<ICommandTarget> CommandChain
		{
			get
			{
				yield return this.m_CommandDelegator;
				if (m_ActiveTab != null && m_ActiveTab.CommandTarget != null)
				{
					yield return m_ActiveTab.CommandTarget;
				}
				ICommandTarget commandTarget = EditorServicesHelper.GetInterface<ICommandTarget>(this.ActiveEditor);
				if (commandTarget != null)
				{
					yield return commandTarget;
				}
			}
		}

		/// <summary>
		/// CreateDefault bypasses the macro because it clears and reattaches the command manager
		/// itself. Every other command runs inside one macro, which the finally block ends even
		/// when a target throws or no target handles the key.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			if (cmdKey == CommandKeys.Core.CreateDefault)
				return ExecuteCreateDefault(cmdData);

			m_CommandManager.BeginMacroCommand(string.Empty);
			try
			{
				foreach (ICommandTarget target in this.CommandChain)
				{
					if (target.Exec(cmdKey, cmdData))
					{
						return true;
					}
				}
				return false;
			}
			finally
			{
				m_CommandManager.EndMacroCommand();
			}
		}

		/// <summary>
		/// While saving, the first queued element subscribes to Application.Idle. The zero-count
		/// check keeps later elements from subscribing the handler again.
		/// </summary>
		void CommandManager_AfterCommand(object sender, EventArgs<PatternInstanceElement> e)
		{
			if (m_Site.Document.IsSaving)
			{
				if (m_PendingRefreshAfterSave.Count == 0)
				{
					Application.Idle += ApplicationIdle_RefreshViewAfterSave;
				}
				m_PendingRefreshAfterSave.Add(e.Data);
			}
			else
			{
				this.RefreshView(e.Data);
			}
		}

		/// <summary>
		/// Unsubscribes first, so the handler runs once per subscription. The queued elements are
		/// collapsed to their common root, and the list is cleared before the refresh.
		/// </summary>
		void ApplicationIdle_RefreshViewAfterSave(object sender, EventArgs e)
		{
			Application.Idle -= ApplicationIdle_RefreshViewAfterSave;

			if (m_Site?.Document != null && !m_Site.Document.IsSaving)
			{
				PatternInstanceElement root = new PatternInstanceElementCollection(m_PendingRefreshAfterSave).GetCommonRootNode();

				m_PendingRefreshAfterSave.Clear();

				if (!this.IsDisposed)
				{
					this.RefreshView(root);
				}
			}
		}

		/// <summary>
		/// Uses the same target order as Exec, without a macro, since querying changes nothing.
		/// </summary>
		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			foreach (ICommandTarget target in this.CommandChain)
			{
				if (target.QueryState(cmdKey, cmdData, ref status))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Selecting the tab raises SelectedTabChanged, which updates m_ActiveTab. With a single
		/// editor and no tab strip, this does nothing.
		/// </summary>
		private void SetActiveEditor(IPatternEditor editor)
		{
			if (m_ActiveTab == editor || m_UltraTabControl == null)
				return;

			foreach (Infragistics.Win.UltraWinTabControl.UltraTab item in m_UltraTabControl.Tabs)
			{
				if ((IPatternEditor)item.Tag == editor)
				{
					m_UltraTabControl.SelectedTab = item;
					return;
				}
			}
		}

		/// <summary>
		/// Returns getValue on the active editor's control when that control implements A;
		/// otherwise returns getDefault.
		/// </summary>
		private T GetActiveTabValue<A, T>(Func<A, T> getValue, Func<T> getDefault) where A : class
		{
			if (m_ActiveTab != null)
			{
				A positionable = m_ActiveTab.EditorControl as A;
				if (positionable != null)
				{
					return getValue(positionable);
				}
			}
			return getDefault();
		}

		/// <summary>
		/// The setter's result is ignored. It returns object only so that an assignment lambda can
		/// be passed.
		/// </summary>
		private void SetActiveTabValue<A>(Func<A, Object> setValue) where A : class
		{
			if (m_ActiveTab != null)
			{
				A positionable = m_ActiveTab.EditorControl as A;
				if (positionable != null)
				{
					setValue(positionable);
				}
			}
		}

		public IPosition CurrentPosition
		{
			get
			{
				// A position that is not a pattern position comes back as null. A pattern position
				// is wrapped with the active tab's caption so that setting it later can reselect
				// the tab.
				IPatternPosition pos = this.GetActiveTabValue<IPositionable, IPosition>(p => p.CurrentPosition, () => null) as IPatternPosition;
				if (pos != null)
				{
					pos = new PatternElementTabPosition(m_ActiveTab.Caption, pos.GetElement(this.m_Instance));
				}
				return pos;
			}
			set
			{
				// The helper may redirect the position first. The tab loop does not stop at a
				// match, so if several editors share a caption, the last matching tab is selected.
				IPosition position = m_CustomEditorHelper.RedirectPosition(value);
				bool found = false;
				PatternElementTabPosition tabPosition = position as PatternElementTabPosition;
				if (tabPosition != null && m_UltraTabControl != null)
				{
					foreach (Infragistics.Win.UltraWinTabControl.UltraTab aTab in m_UltraTabControl.Tabs)
					{
						if (((IPatternEditor)aTab.Tag).Caption == tabPosition.Tab)
						{
							m_UltraTabControl.SelectedTab = aTab;
							found = true;
						}
					}
				}

				IPatternPosition patternPosition = position as IPatternPosition;
				if (patternPosition != null)
				{
					// If no tab matched and the active editor cannot take a position, the first
					// editor that can is selected before the position is applied.
					if (!(m_ActiveTab is IPositionable) && !found)
					{
						IPatternEditor editor = this.AllEditors.FirstOrDefault(e => e is IPositionable);
						if (editor != null)
						{
							SetActiveEditor(editor);
						}
					}
					PatternInstanceElement element = patternPosition.GetElement(m_Instance);
					SetActiveTabValue<IPositionable>(p => p.CurrentPosition = patternPosition);
				}
			}
		}

		#region Commands

		/// <summary>
		/// Enabled only for a PatternInstance that has a default. Returning true in both cases
		/// claims the command, so later targets in the chain are not asked.
		/// </summary>
		private bool QueryExecuteCreateDefault(CommandData commandData, ref CommandStatus status)
		{
			if (m_Instance != null && m_Instance is PatternInstance && ((PatternInstance)m_Instance).HasDefault())
			{
				status.Text = Messages.FormatCreateDefaultInstance(m_Instance.Definition.Description);
				status.State = CommandState.Enabled;
			}
			else
			{
				status.State = CommandState.Disabled;
			}
			return true;
		}

		/// <summary>
		/// Returns true even when the user declines. The instance is detached from the command
		/// manager while it is overwritten, and the history is cleared and forced dirty so the
		/// reset counts as an unsaved change. The finally block reattaches the instance even if
		/// InitializeDefault throws.
		/// </summary>
		private bool ExecuteCreateDefault(CommandData commandData)
		{
			if (m_Instance != null && m_Instance is PatternInstance && ((PatternInstance)m_Instance).HasDefault())
			{
				if (StandardMessageBox.Confirm(Messages.FormatConfirmCreateDefaultInstance(m_Instance.Definition.Description)))
				{
					m_CommandManager.ReleaseInstance();
					try
					{
						((PatternInstance)m_Instance).InitializeDefault();
						this.RefreshView();
						m_CommandManager.Clear();
						m_CommandManager.ForceDirty();
					}
					catch (Exception ex)
					{
						StandardMessageBox.Error(ex);
					}
					finally
					{
						m_CommandManager.Initialize(m_Instance);
					}
				}
			}
			return true;
		}

		private bool ExecuteUndo(CommandData commandData)
		{
			return Repeat(new Func<PatternInstanceElement, string, IList<PatternInstanceElement>>(this.m_CommandManager.Undo));
		}

		private bool ExecuteRedo(CommandData commandData)
		{
			return Repeat(new Func<PatternInstanceElement, string, IList<PatternInstanceElement>>(this.m_CommandManager.Redo));
		}

		/// <summary>
		/// Undo and redo are scoped to the active element and attribute. The view refreshes from
		/// the common root of the elements that changed, and nothing refreshes when no element
		/// changed.
		/// </summary>
		private bool Repeat(Func<PatternInstanceElement, string, IList<PatternInstanceElement>> what)
		{
			IList<PatternInstanceElement> modifiedElements = what(ActiveElement, ActiveAttribute);
			if (modifiedElements != null && modifiedElements.Count > 0)
				RefreshView(m_CommandManager.CommonRootOf(modifiedElements));
			return true;
		}

		private bool QueryExecuteUndo(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(this.m_CommandManager.CanUndo(ActiveElement, ActiveAttribute));
			return true;
		}

		private bool QueryExecuteRedo(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(this.m_CommandManager.CanRedo(ActiveElement, ActiveAttribute));
			return true;
		}

		#endregion

		/// <summary>
		/// Unhooks the idle handler and drag support, releases and disposes each editor, detaches
		/// from the document part and the command manager, removes the helper entry for the
		/// instance, and clears the site.
		/// </summary>
		public void Release()
		{
			Application.Idle -= ApplicationIdle_RefreshViewAfterSave;

			AllowDrop = false;
			if (m_UltraTabControl != null)
			{
				m_UltraTabControl.AllowDrop = false;
			}

			GC.Collect();
			foreach (IPatternEditor layout in AllEditors)
			{
				layout.Release();
				(layout as IDisposable)?.Dispose();
			}
			if (m_Site?.DocumentPart != null)
			{
				m_Site.DocumentPart.PartStatusChanged -= new StatusChanged(DocumentPart_PartStatusChanged);
			}
			m_CommandManager?.ReleaseInstance();
			m_CommandDelegator.Release();
			if (Instance != null)
			{
				CustomEditorHelper.Remove(Instance);
			}
			m_Site = null;
		}

		/// <summary>
		/// Release runs before the command manager is released and set to null. After that,
		/// ReadOnly reports true and Dirty can no longer be read.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Release();
				m_DragOverTabTimer?.Dispose();
				m_DragOverTabTimer = null;
				m_CommandManager?.Release();
				m_CommandManager = null;
				m_Instance = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Null before Initialize, or when Initialize found no editors.
		/// </summary>
		protected override Control ActiveEditor
		{
			get
			{
				return m_ActiveTab?.EditorControl;
			}
		}

		/// <summary>
		/// Null when the active control does not expose IPatternEditorContent. Together with
		/// ActiveAttribute, it scopes undo and redo.
		/// </summary>
		private PatternInstanceElement ActiveElement
		{
			get
			{
				return EditorServicesHelper.GetInterface<IPatternEditorContent>(this.ActiveEditor)?.ContentElement;
			}
		}

		private string ActiveAttribute
		{
			get
			{
				return EditorServicesHelper.GetInterface<IPatternEditorContent>(this.ActiveEditor)?.ContentAttribute;
			}
		}

		public IMultipleEditorCommandManager CommandManager
		{
			get { return m_CommandManager; }
		}

		/// <summary>
		/// Answers ICommandTarget with this control so that commands go through CommandChain. All
		/// other requests get the active editor's control.
		/// </summary>
		public override object GetEditor(Type interfaceRequired)
		{
			if (interfaceRequired == typeof(ICommandTarget))
			{
				return this;
			}
			return this.ActiveEditor;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Name = nameof(CompositeInstanceEditorControl);
			this.ResumeLayout(false);

		}
	}
}
