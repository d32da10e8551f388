/*
 * Serves as the application's main MDI window. It implements the interfaces for the main window,
 * command targets, tool window creation and dynamic menu updaters. One static CommandManager is
 * shared by every caller, and the Environment property hands out a static window instance.
 * IMainWindow calls are passed on to Form members (Close, Invoke, ActiveMdiChild), to the
 * inherited MenuManager and to the m_oStatusBar field. When an MDI tab closes, its form is closed
 * too. The nested DockLayoutBuilder can only be built through its static Create method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.IGControls;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Jalnora.Core.UI.Documents;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Objects;
using MenuItem = System.Windows.Forms.MenuItem;

namespace Elderen.Win.UserInterface
{
	[CLSCompliant(false)]
	public sealed partial class MainWindow : MdiMainWindow, IMainWindow, ICommandTargetManager, ICommandTarget, IToolWindowFactory, IDynamicMenuUpdaterManager
	{			
		/// <summary>
		/// Returns the static m_oInstance field, so other code can reach the window through the
		/// type instead of holding a reference; like any static reference field, it is null until
		/// something assigns it.
		/// </summary>
		public static MainWindow Environment
		{
			get
			{
				return m_oInstance;
			}
		}

		/// <summary>
		/// The setter only stores the value in _mainTitle; nothing in this property changes the
		/// form's caption.
		/// </summary>
		public string WindowTitle
		{
            get { return _mainTitle; }
			set { _mainTitle = value; }
		}

		/// <summary>
		/// Plain accessor pair over m_sLastKB with no validation, so null or empty strings are
		/// stored as given.
		/// </summary>
		public string LastKB
		{
			get { return m_sLastKB; }
			set { m_sLastKB = value; }
		}

		/// <summary>
		/// Plain accessor pair over m_sExternalCommand; setting it stores the string and runs
		/// nothing.
		/// </summary>
		public string ExternalCommand
		{
			get { return m_sExternalCommand; }
			set { m_sExternalCommand = value; }
		}

		/// <summary>
		/// Exposes s_commandManager, which is readonly and created once at type initialization, so
		/// every MainWindow and every caller shares the same CommandManager.
		/// </summary>
		public static CommandManager CommandManager {get{return s_commandManager;}}		
        public void DispatchCommand(CommandKey cmdKey)
        {
		}

		public override void DispatchCommand(CommandKey cmdKey, CommandData commandData)
		{
		}

		public void DispatchCommand(ICommandTarget target, CommandKey cmdKey)
		{
		}
		public void DispatchCommand(ICommandTarget target, CommandKey cmdKey, CommandData commandData)
		{
		}

		public void OnBeforeStart()
		{
		}

		protected override void LoadExtraInfo(XmlNode xmlNode)
		{
        }

		protected override void WriteExtraInfo(XmlTextWriter writer)
		{
			
		}

        public MainWindow()
        {
			PaintTheComponents();
		}

		protected override void OnClose(System.ComponentModel.CancelEventArgs e)
		{
		}

		private void MainWindow_Load(object sender, EventArgs e)
		{
		}

		private void MainWindow_SizeChanged(object sender, EventArgs e)
		{
		}

		private void MainWindow_Activated(object sender, EventArgs e)
		{
		}

		public void ExecuteExternalCommand(string externalCommand)
		{
		}

		/// <summary>
		/// MDI Tab "is closing" event
		/// </summary>
		private static void _tabs_Closing(object sender, MdiTabEventArgs e)
		{
			// A null Tab is skipped. Otherwise the tab is cast to MdiTab and its Form is closed,
			// so closing a tab goes through the form's normal Close path and its closing events.
			// The cast throws InvalidCastException if the tab is not an MdiTab. The handler is
			// static and touches no window state.
			if (e.Tab != null)
				((MdiTab)e.Tab).Form.Close();
		}

		protected override void Dispose(bool disposing)
		{
		}

		internal object GetHostObject()
		{
			return null;
		}

		private bool IsInitialized()
		{
			return true;
		}

		private void UpdateDockLayout()
		{
		}

		private void MainWindow_Closing(object sender, CancelEventArgs e)
		{
		}

		private void MainWindow_Layout(object sender, LayoutEventArgs e)
		{
		}

		protected override void OnMdiChildActivate(EventArgs e)
		{
		}

		private static KBObject GetTabObject(MdiTab tab)
		{
			return null;
		}

		private void _tabs_InitializeContextMenu(object sender, MdiTabContextMenuEventArgs e)
		{
		}

		private IGMenuItem[] BuildMenuItems(IEnumerable items, IEnumerable<ICommandTarget> beforeTargets, IEnumerable<ICommandTarget> afterTargets)
		{
			return null;
		}

		private void MenuItem_Click(object sender, EventArgs e)
		{
		}

		private void AddMenuItem(MenuItem parent, IMenuItem item, IEnumerable<ICommandTarget> beforeTargets, IEnumerable<ICommandTarget> afterTargets, params object[] parameters)
		{
		}

		#region Windows

		#region IMainWindow Members

		void IMainWindow.AddStatusBar(IStatusBar bar)
		{
		}

		void IMainWindow.AddWindow(MdiChildWindow w, bool newWindow)
		{
		}

		void IMainWindow.AddToolWindow(IToolWindow w, ToolDockedLocation loc)
		{
		}

        void IMainWindow.AddMdiToolWindow(IToolWindow panel)
        {
        }

		void IMainWindow.AddMdiToolWindow(IToolWindow panel, bool docked)
		{
		}

        void IMainWindow.Close()
		{
			// Inside the class, this.Close binds to the public Form.Close and not to this explicit
			// interface member, so the call does not recurse.
			this.Close();
		}

		object IMainWindow.Invoke(Delegate method)
		{
            // Control.Invoke runs the delegate on the thread that owns the window handle, blocks
            // the caller until it finishes and returns the delegate's return value; the handle
            // must already exist.
            return Invoke(method);
		}

		MenuManager IMainWindow.Menu
		{
			// Hands out this window's inherited MenuManager, so menu changes made through
			// IMainWindow act on the same manager the window uses.
			get { return MenuManager; }
		}

		GxStatusBar IMainWindow.StatusBar
		{
			// Returns the m_oStatusBar field as it stands, which may be null if no status bar has
			// been assigned.
			get { return m_oStatusBar; }
		}

		Form IMainWindow.ActiveMdiChild
		{
			// Form.ActiveMdiChild is null when no MDI child is active, and callers must handle
			// that case.
			get { return ActiveMdiChild; }
		}

		#endregion

		#region Closing workspace

        /// <summary>
        /// Overrides the base class's workspace file name with a fixed relative path that uses
        /// backslash separators and has no drive or root.
        /// </summary>
        protected override string WorkspaceFileName { get { return @"Jalnora\FenteTor\UI\Workspace.xml"; } }

        #endregion Closing workspace

        #endregion Windows

        #region CommandManager

        #region Shortcuts

        /// <summary>
        /// Returning false tells Windows Forms that this override did not handle the key, so the
        /// message goes on to the normal key processing and key events.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return false;
		}

		private static bool Cmd_OpenKBFromExplorerQueryStatus(CommandData cmd, ref CommandStatus status)
		{
			return false;
		}

		private static bool Cmd_OpenKBFromExplorerExec(CommandData cmd)
		{
			return false;
		}

		private bool Cmd_OpenKBExec(CommandData cmd)
		{
			return false;
		}

		private bool Cmd_AuthenticateQueryStatus(CommandData cmd, ref CommandStatus status)
		{
			// Reports the query as handled by returning true, but leaves status exactly as the
			// caller passed it in.
			return true;
		}

		private bool Cmd_AuthenticateExec(CommandData cmd)
		{
			return false;
		}

		private static IToolWindow GetToolWindow(Guid guid)
		{
            return null;
		}

		private bool Cmd_CreateAnyToolDocumentQueryStatus(CommandData cmd, ref CommandStatus status)
		{
            return false;
		}
        private bool Cmd_CreateAnyToolDocumentExec(CommandData cmd)
        {
            return false;

        }

		private bool Cmd_OpenExceptionsWindowExec(CommandData cmd)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Because it is an iterator with yield break, it yields an empty sequence and never null,
		/// so callers can enumerate it without a null check. The chain-of-command and updater
		/// iterators below behave the same way.
		/// </summary>
		public IEnumerable<MdiChildWindow> Windows
		{
			get { yield break; }
		}

		public IEnumerable<ICommandTarget> BeforePackageChainOfCommand()
		{
			yield break;
		}

		private IEnumerable<ICommandTarget> GetChainOfCommand(bool excludeCommonCommands)
		{
			yield break;
		}

		public IEnumerable<ICommandTarget> CurrentChainOfCommand(CommandKey commandKey)
		{
			yield break;
		}

		public IEnumerable<ICommandTarget> AfterPackageChainOfCommand()
		{
			yield break;
		}

		public IEnumerable<ICommandTarget> AfterPackageChainOfCommand(bool excludeCommonCommands)
		{
			yield break;
		}

		public ICommandTarget GetPackage(Guid guid)
		{
			return null;
		}

		public IEnumerable<IDynamicMenuUpdater> CurrentChainOfUpdaters(Guid package)
		{
			yield break;
		}

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return true;
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return true;
		}

		private bool Cmd_CloseDocumentExec(CommandData cmd)
		{
			return true;
		}

		private bool Cmd_CloseAllDocumentsExec(CommandData cmd)
		{
			return true;
		}

		private static bool Cmd_ExitExec(CommandData cmd)
		{
			return true;
		}

		private static bool Cmd_HelpExec(CommandData cmd)
		{
			return true;
		}

		private bool Cmd_CloseDocumentQueryStatus(CommandData cmd, ref CommandStatus status)
		{
			return true;
		}

		/// <summary>
		/// The initializer runs once during type initialization, before any static member of
		/// MainWindow is first used, so CommandManager never sees this field unset.
		/// </summary>
		private static readonly CommandManager s_commandManager = new CommandManager();

		private static Guid s_toolWindowId;

		#endregion CommandManager

		public IToolWindow CreateTool(Guid toolWindow)
		{
			return null;
		}

		public override bool TryGetToolWindow(Guid toolWindowId, out IToolWindow window)
		{
			window = null;
			return true;
		}

		public bool CreateToolWindow(Guid toolWindowId, out IToolWindow window)
		{
			window = null;
			return true;
		}

		public IEnumerable<IToolWindow> ToolWindows
		{
			get { yield break; }
		}

		public override bool ShowToolWindow(Guid toolWindowId, bool focus)
		{
			return true;
		}

		public override bool SelectToolWindow(Guid toolWindowId)
		{
			return true;
		}

		public override bool CloseToolWindow(Guid toolWindowId)
		{
			return true;
		}

		/// <summary>
		/// Nested private type, so only MainWindow code can use it for dock layout work.
		/// </summary>
		private class DockLayoutBuilder
		{
			/// <summary>
			/// The private constructor stops code outside DockLayoutBuilder from creating
			/// instances, so Create is the only way in.
			/// </summary>
			private DockLayoutBuilder()
			{
			}

			public static DockLayoutBuilder Create(Form form, DockAreasCollection dockAreas, GxStatusBar statusBar)
			{
				return null;
			}

			public void UpdateDockAreas(Form form, DockAreasCollection dockAreas, GxStatusBar statusBar)
			{
			}

			private static void SavePanes(DockablePanesCollection panes, List<string> keys, Dictionary<string, int> positions)
			{
			}

			private static void RestorePanes(DockablePanesCollection panes, List<string> keys, Dictionary<string, int> positions)
			{
			}
		}
    }
}
