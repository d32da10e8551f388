/*
 * Acts as the application's single MDI main form and as the hub that routes commands. The static
 * Environment property creates the form once, forces its handle and links it to the shared
 * CommandManager as that manager's target manager. To query or run a command, the manager walks a
 * chain this class builds: the window, then focused modal, drop-down, pane or tab targets, then
 * the command's package, then the edition translator and an unfocused active tab form. Startup
 * runs in order through Layout, Load (splash, license dialog) and Shown (reopen last KB). The tab
 * context menu is filled from the menu model, with _activeObject set only while it is built or
 * clicked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Documents;
using Jalnora.FrameworkDE;
using Infragistics.Win;
using Infragistics.Win.IGControls;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Help;
using Jalnora.Core.UI.UX;
using Jalnora.FrameworkDE.Commands;
using Jalnora.FrameworkDE.Controls;
using System.Collections.Generic;
using Jalnora.Common;
using System.Linq;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI;
using Jalnora.Core.UI.Managers;
using InternalMessages = Jalnora.FrameworkDE.Resources.InternalMessages;
using Guid = System.Guid;
using Image = System.Drawing.Image;
using Keys = System.Windows.Forms.Keys;
using System.Reflection;
using Localization2;

namespace Elderen.Win.UserInterface
{
	/// <summary>
	/// Only one instance is meant to exist; Environment creates it and publishes it to CoreBase and
	/// MdiMainWindow, so other code reaches the window through those.
	/// </summary>
	public sealed class MainWindow : MdiMainWindow, IMainWindow, ICommandTargetManager, ICommandTarget, IToolWindowFactory, IDynamicMenuUpdaterManager
	{
		#region Static members
		/// <summary>
		/// Null until the first read of Environment; after that every read returns the same form.
		/// </summary>
		private static MainWindow _instance;
		private static readonly CommandManager _commandManager;
		private static Guid _excludedObjectType;

		public static MainWindow Environment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The first call builds the form. Reading Handle forces WinForms to create the
				// native window before the command manager or other code uses it. Only then is the
				// form set as the manager's TargetManager and published.
				if (_instance == null)
				{
					_instance = new MainWindow();
					IntPtr h = _instance.Handle;
					_commandManager.TargetManager = _instance;
					CoreBase.CommandManager = _commandManager;
					MdiMainWindow.Environment = _instance;
				}

				return _instance;
			}
		}

		public static CommandManager CommandManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _commandManager; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MainWindow()
		{
			// The static constructor runs before the first use of the type, so _commandManager is
			// already set when Environment wires it.
			_commandManager = new CommandManager();
			// Objects of this type are never offered as deletable in the tab context menu; see
			// Core_Delete_QueryState.
			_excludedObjectType = new Guid(StringLookup.Get(13252));
		}

		public string WindowTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.Text; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { this.Text = value; }
		}

		/// <summary>
		/// Set before the window is shown; MainWindow_Shown opens this KB when it is not null or
		/// empty.
		/// </summary>
		private string _lastKB;

		public string LastKB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _lastKB; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _lastKB = value; }
		}

		private string _externalCommand;

		public string ExternalCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _externalCommand; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _externalCommand = value; }
		}
		#endregion

		#region Command dispatching
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DispatchCommand(CommandKey cmdKey)
		{
			// Runs the command with no parameters. The command manager finds targets through
			// CurrentChainOfCommand, because this window is its TargetManager.
			this.DispatchCommand(cmdKey, CommandData.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void DispatchCommand(CommandKey cmdKey, CommandData commandData)
		{
			// No target is given, so which object handles the command depends on the chain built
			// at the moment of the call.
			_commandManager.Execute(cmdKey, commandData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DispatchCommand(ICommandTarget target, CommandKey cmdKey)
		{
			DispatchCommand(target, cmdKey, CommandData.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DispatchCommand(ICommandTarget target, CommandKey cmdKey, CommandData commandData)
		{
			// The caller names the target, so the focus-based chain is not used to pick the
			// handler.
			_commandManager.Execute(target, cmdKey, commandData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnBeforeStart()
		{
			// Must run before the navigator is used; it only initializes the navigator service.
			UIServices.Navigator.GetNavigator().Initialize();
		}

		/// <summary>
		/// The workspace file holds no extra data for this window beyond what the base class reads
		/// and writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void LoadExtraInfo(XmlNode xmlNode)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void WriteExtraInfo(XmlTextWriter writer)
		{
		}
		#endregion

		#region IMainWindow Members features
		/// <summary>
		/// The explicit IMainWindow members below only forward to the base MdiMainWindow members of
		/// the same name.
		/// </summary>
		Jalnora.FrameworkDE.MenuManager IMainWindow.Menu
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return base.Menu; }
		}

		GxStatusBar IMainWindow.StatusBar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return base.StatusBar; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void IMainWindow.AddStatusBar(IStatusBar statusBar)
		{
			this.AddStatusBar(statusBar);
		}

		Form IMainWindow.ActiveMdiChild
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return base.ActiveMdiChild; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void IMainWindow.AddWindow(MdiChildWindow window, bool toForeground)
		{
			this.AddWindow(window, toForeground);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void IMainWindow.AddToolWindow(IToolWindow toolWindow, ToolDockedLocation dockedLocation, bool visible)
		{
			this.AddToolWindow(toolWindow, dockedLocation, visible);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void IMainWindow.AddMdiToolWindow(IToolWindow toolWindow)
		{
			this.AddMdiToolWindow(toolWindow);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void IMainWindow.AddMdiToolWindow(IToolWindow toolWindow, bool visible)
		{
			this.AddMdiToolWindow(toolWindow, visible);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void IMainWindow.Close()
		{
			this.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		object IMainWindow.Invoke(Delegate method)
		{
			return this.Invoke(method);
		}
		#endregion

		#region variables

		/// <summary>
		/// Makes the first-layout work in MainWindow_Layout run exactly once.
		/// </summary>
		private bool _initialized;
		/// <summary>
		/// Maps the core CommandKeys registered in the constructor to their Exec and optional
		/// QueryState handlers; Exec and QueryState of this class delegate to it.
		/// </summary>
		private readonly CommandDelegator _commandDelegator;
		/// <summary>
		/// One shared separator instance. AddMenus may add it several times, and
		/// tabbedMdiManager_InitializeContextMenu compares menu items with it by reference.
		/// </summary>
		private readonly IGMenuItem _mnuTabSeparator;
		/// <summary>
		/// Holds the object of the tab whose context menu is being built or clicked, and is null at
		/// every other time. Core_Delete and QueryState read it.
		/// </summary>
		private KBObject _activeObject;
		private readonly System.ComponentModel.Container components;
		#endregion

		#region Constructor
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MainWindow()
		{
			// Created before the command registrations further down, which fill it.
			_commandDelegator = new CommandDelegator();

			// The main window is an application window and must be shown in the taskbar
			ShowInTaskbar = true;

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Drag and drop
			AllowDrop = true;
			// DragEnter accepts file drops, but DragDrop and DragOver do nothing, so a dropped
			// file is not handled here.
			DragEnter += new DragEventHandler(DragEnterHandler);
			DragDrop += new DragEventHandler(DragDropHandler);
			DragOver += new DragEventHandler(DragOverHandler);

			// Window title
			Text = ProductVersionHelper.Info.FullVersionName;

			// Icon
			Icon = Elderen.Win.Resources.Resources.MainIcon;

			// TabbedMdiManager
			tabbedMdiManager.TabClosing += new CancelableMdiTabEventHandler(CoreBase.Core.OnTabClosing);
			// Closing and selecting tabs is handled by the core object, not by this form.
			tabbedMdiManager.TabSelected += new MdiTabEventHandler(CoreBase.Core.OnTabSelected);

			// Window events
			this.Load += new EventHandler(MainWindow_Load);
			// MainWindow_Shown unsubscribes itself in its finally block, so its startup work runs
			// once.
			this.Shown += new EventHandler(MainWindow_Shown);
			this.Layout += new LayoutEventHandler(MainWindow_Layout);

			#region Attach event handlers
			tabbedMdiManager.InitializeContextMenu += new MdiTabContextMenuEventHandler(tabbedMdiManager_InitializeContextMenu);
			dockManager.AutoHideDelay = 200;
			#endregion
			// The separator caption comes from the string table, like the other texts in this
			// class.
			_mnuTabSeparator = new IGMenuItem(StringLookup.Get(12930));

			#region Init Commands
			// Commands registered with a second handler report their own enabled or checked state.
			// The others get the delegator's default state handling.
			_commandDelegator.AddCommand(CommandKeys.Core.TabbedDocuments, Core_TabbedDocuments, Core_TabbedDocuments_QueryState);
			_commandDelegator.AddCommand(CommandKeys.Core.AboutApplication, Core_AboutApplication);
			_commandDelegator.AddCommand(CommandKeys.Core.FullScreen, Core_FullScreen);
			_commandDelegator.AddCommand(CommandKeys.Core.WindowCloseAllButThis, Core_CloseAllWindows, Core_CloseAllWindows_QueryState);
			_commandDelegator.AddCommand(CommandKeys.Core.Copy, Core_Copy, Core_Copy_QueryState);
			_commandDelegator.AddCommand(CommandKeys.Core.Contents, Core_Contents);
			_commandDelegator.AddCommand(CommandKeys.Core.SearchContents, Core_SearchContents);
			_commandDelegator.AddCommand(CommandKeys.Core.Delete, Core_Delete, Core_Delete_QueryState);
			#endregion

			// Setup dynamic menu updater manager
			Menu.DynMenuUpdaterManager = this;
		}
		#endregion

		#region Drag and Drop functions
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DragOverHandler(object sender, DragEventArgs e)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DragDropHandler(object sender, DragEventArgs e)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DragEnterHandler(object sender, DragEventArgs e)
		{
			// Only a file-drop payload gets a drop effect. Any other data leaves the effect at
			// None, so the cursor shows that a drop is not allowed.
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
			{
				e.Effect = DragDropEffects.All;
			}
		}

		#endregion

		#region Split window management
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnClose(CancelEventArgs e)
		{
			// If KnowledgeBaseManager.Close throws, the exception is reported and mustCancel stays
			// false, so the window still closes.
			bool mustCancel = false;
			try
			{
				mustCancel = !KnowledgeBaseManager.Close();
			}
			catch (Exception ex)
			{
				ExceptionManager.HandleException(ex);
			}

			base.OnClose(e);

			// Set after base.OnClose so that a KB refusing to close always cancels, whatever the
			// base class wrote into e.Cancel.
			e.Cancel = mustCancel;
		}

		private bool _startMaximized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetStartMaximized(bool value)
		{
			// Must be called before Load for the license check to run, since MainWindow_Load reads
			// it there.
			_startMaximized = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainWindow_Load(object sender, EventArgs e)
		{
			// The splash is closed first so the license dialog below is not covered by it.
			SplashScreen.CloseForm();
			this.Focus();

			#region Check Licensing
			// The authorization flow runs only when both Protection.Learning and _startMaximized
			// are true.
			if (Protection.Learning)
			{
				JumpListHelper.LoadRecentKBs();

				if (_startMaximized)
				{
					try
					{
						WindowState = FormWindowState.Maximized;

						// Cancelling the dialog, a failed StartProtection or any exception all set
						// _mustClose and defer Close to the next Application.Idle, instead of
						// closing inside Load. MainWindow_Shown then skips its startup work.
						using (Authorize auth = new Authorize(
							(int)Protection.Product.EldeRen,
							(byte)Protection.CURRENT_IDE_VERSION))
						{
							if (auth.ShowDialog(this) != DialogResult.OK)
							{
								_mustClose = true;
								Application.Idle += new EventHandler(Application_Idle);
							}
							else
							{
								if (!Protection.StartProtection(
								Protection.Product.EldeRen,
								Protection.CURRENT_IDE_VERSION,
								Protection.CURRENT_IDE_LEVEL))
								{
									StandardMessageBox.Error(Protection.GetLastError(), StringLookup.Get(12936));
									_mustClose = true;
									Application.Idle += new EventHandler(Application_Idle);
								}
								else
								{ // Setup header for RSS
									// Runs only after a successful StartProtection, so the license
									// key passed to the RSS header is there.
									RssFeed.SetHeader(
										StringLookup.Get(1988),
										Protection.GetLicenseKey());
								}
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.HandleException(ex);
						_mustClose = true;
						Application.Idle += new EventHandler(Application_Idle);
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Set by the failed paths of MainWindow_Load; MainWindow_Shown returns at once when it is
		/// true.
		/// </summary>
		private bool _mustClose;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Application_Idle(object sender, EventArgs e)
		{
			// Unsubscribes first so the close is asked for only once, even though Idle fires again
			// and again.
			Application.Idle -= new EventHandler(Application_Idle);
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainWindow_Shown(object sender, EventArgs e)
		{
			// If a close is pending, the KB is not opened and the UX setup is skipped.
			if (_mustClose)
			{
				return;
			}

			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Handles pending window messages so the form is drawn before the possibly slow KB
				// open, while the wait cursor is shown.
				Application.DoEvents();

				if (!string.IsNullOrEmpty(LastKB))
				{
					// The KB path is the looked-up prefix followed by LastKB.
					KnowledgeBaseManager.Open(StringLookup.Get(12972) + LastKB);
				}
				UXImprover.Initilize(this);
				return;
			}
			catch (Exception ex)
			{
				ExceptionManager.HandleException(ex);
				return;
			}
			finally
			{
				this.Cursor = Cursors.Default;
				// Unsubscribing here means a second Shown event does not reopen the KB.
				this.Shown -= new EventHandler(MainWindow_Shown);
			}
		}
		#endregion

		#region Drag & Drop handling
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExecuteExternalCommand(string externalCommand)
		{
			// Segments are split on '|'. If the first segment parses as a Guid, it is the package,
			// the second segment is the command name and the rest are parameters. Otherwise the
			// first segment is the name and the package is Guid.Empty. Example: "Open|a|b" gives
			// name "Open" with parameters ["a","b"].
			string[] param = externalCommand.Split('|');
			if (param.Count() > 0)
			{
				Guid guid = Guid.Empty;
				string comamndKey = string.Empty;

				try
				{
					// A failed parse is swallowed so that a plain command name falls to the
					// Guid.Empty branch.
					guid = new Guid(param[0]);
				}
				catch { }

				CommandData commandData;

				if (guid == Guid.Empty)
				{
					comamndKey = param[0];
					commandData = new CommandData(param.Skip(1).ToArray());
				}
				else
				{
					comamndKey = param[1];
					commandData = new CommandData(param.Skip(2).ToArray());
				}

				CommandManager.Execute(new CommandKey(guid, comamndKey), commandData);
			}
		}
		#endregion

		#region Managed Dispose

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Standard designer dispose: disposes the components container, then lets the base
			// form dispose itself.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Lógica de foco

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object GetFocusedControl()
		{
			// Checks in priority order: the modal control, the drop-down control, the active dock
			// pane, the active child of a MultipleViews tab, then the first grandchild control of
			// the active tab form. The first one that contains focus wins, and null means none
			// does.
			if ((CurrentModalControl != null) && (CurrentModalControl.ContainsFocus))
			{
				return CurrentModalControl;
			}
			if ((CurrentDropDownControl != null) && (CurrentDropDownControl.ContainsFocus))
			{
				return CurrentDropDownControl;
			}
			if ((dockManager.ActivePane != null) && (dockManager.ActivePane.Control.ContainsFocus))
			{
				return dockManager.ActivePane.Control;
			}
			if (tabbedMdiManager.ActiveTab != null)
			{
				MultipleViews mv = tabbedMdiManager.ActiveTab.Form as MultipleViews;
				if (mv != null)
				{
					if (mv.ActiveChildControl != null && mv.ActiveChildControl.ContainsFocus)
					{
						// For a document part, its View is returned rather than the frame around
						// it.
						if (mv.ActiveChildControl is Jalnora.Core.UI.Documents.DocumentPartFrame)
						{
							return (mv.ActiveChildControl as Jalnora.Core.UI.Documents.DocumentPartFrame).View;
						}
						return mv.ActiveChildControl;
					}
				}
			}
			if (tabbedMdiManager.ActiveTab != null &&
				tabbedMdiManager.ActiveTab.Form.Controls.Count > 0 &&
				tabbedMdiManager.ActiveTab.Form.Controls[0].Controls.Count > 0 &&
				(tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0]).ContainsFocus)
			{
				return tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0];
			}

			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool HasTabedFocus()
		{
			foreach (UltraToolbar tb in ToolBarManager.Toolbars)
			{
				foreach (ToolBase t in tb.Tools)
				{
					if (t.IsActiveTool)
					{
						TextButton tt = t as TextButton;
						return (tt == null || !tt.Focused);
					}
					PopupMenuTool pmt = t as PopupMenuTool;
					if (pmt != null && pmt.IsOpen)
					{
						return true;
					}
				}
			}
			return false;
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer setup of the tab manager and the form's size, icon and texts. The constructor
		/// sets Text and Icon again after this runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainWindow));
			((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
			this.tabbedMdiManager.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.HeaderArea;
			this.tabbedMdiManager.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
			this.tabbedMdiManager.TabGroupSettings.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(785, 570);
			this.Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.Get(12986));
			this.Name = StringLookup.Get(13010);
			this.Text = StringLookup.Get(13034);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainWindow_Closing);
			((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
		}
		#endregion

		#region Event Handlers
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainWindow_Layout(object sender, LayoutEventArgs e)
		{
			// The first layout pass is the earliest point where the splash can be given this form
			// as owner and the window activated.
			if (!_initialized)
			{
				_initialized = true;

				// Turns off the WinForms cross-thread check for every control in the process, not
				// only this form.
				Control.CheckForIllegalCrossThreadCalls = false;
				if (SplashScreen.SplashForm != null)
				{
					SplashScreen.SplashForm.Owner = this;
				}

				Activate();
			}
		}
		#endregion

		#region Tab Group Functions

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnMdiChildActivate(EventArgs e)
		{
			base.OnMdiChildActivate(e);
			try
			{
				// Through reflection, sets a non-public instance property of Form, named by the
				// looked-up string, to null. Any failure is ignored so MDI activation still
				// completes.
				typeof(Form).InvokeMember(StringLookup.Get(13076),
					BindingFlags.Instance |
					BindingFlags.NonPublic |
					BindingFlags.SetProperty,
					null, this, new object[1]);
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static KBObject GetActiveObject(MdiTab tab)
		{
			// Returns null for no tab or for a tab whose form is not an IDocumentView; otherwise
			// returns the object of the tab's document.
			if (tab == null)
			{
				return null;
			}
			IDocumentView dv = tab.Form as Jalnora.Architecture.UI.Framework.Services.IDocumentView;
			if (dv == null)
			{
				return null;
			}
			return dv.Document.Object;
		}
		#endregion

		#region tabbedMdiManager_InitialixeContextMenu
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tabbedMdiManager_InitializeContextMenu(object sender, MdiTabContextMenuEventArgs e)
		{
			// The selection service is told about the right-clicked tab's object before the menu
			// is built, so selection-based commands see it.
			KBObject currentObj = GetActiveObject(e.Tab);
			if (UIServices.TrackSelection != null)
			{
				UIServices.TrackSelection.OnSelectChange(currentObj, currentObj);
			}

			// One of two menu definitions is used, depending on whether the tab holds an object.
			// If the menu service has no such list, the built-in menu stays unchanged.
			string id = (currentObj != null ? StringLookup.Get(13162) : StringLookup.Get(13124));
			IMenuList menu = UIServices.Menu.GetMenuItem(CoreBase.guid, id) as IMenuList;

			if (menu == null)
				return;

			foreach (object lOnjItem in (e.ContextMenu.MenuItems))
			{
				IGMenuItem lOMenuItem = lOnjItem as IGMenuItem;
				if (lOMenuItem != null)
				{
					// Built-in Infragistics items are found by their localized caption and given
					// icons. Only the new horizontal and new vertical group items are changed.
					if (lOMenuItem.Text.Equals(InternalMessages.Infragistics_TabbedMdi_MenuItemNewHorizontalGroup))
					{
						lOMenuItem.Image = GdiHelper.ToBitmap(Jalnora.FrameworkDE.Resources.Images.NewHorizontalTabGroup);
					}
					else if (lOMenuItem.Text.Equals(InternalMessages.Infragistics_TabbedMdi_MenuItemNewVerticalGroup))
					{
						lOMenuItem.Image = GdiHelper.ToBitmap(Jalnora.FrameworkDE.Resources.Images.NewVerticalTabGroup);
					}
				}
			}

			// Both chains are limited on purpose: before holds only this window, and after leaves
			// out the edition translator. States then come from this window, the package and an
			// unfocused tab form.
			var before = BeforePackageChainOfCommand(true);
			var pkgTargets = AfterPackageChainOfCommand(true);
			// The object is visible to QueryState and Core_Delete_QueryState only while AddMenus
			// runs, then cleared.
			_activeObject = currentObj;
			IGMenuItem[] lvMenus = AddMenus(menu.Items, before, pkgTargets);
			_activeObject = null;

			// Items are appended whenever there is at least one. A leading separator is added
			// unless the list already starts with the shared separator.
			if ((lvMenus.Length > 1 && lvMenus[0] == _mnuTabSeparator) ||
				(lvMenus.Length > 0))
			{
				if (lvMenus[0] != _mnuTabSeparator)
				{
					e.ContextMenu.MenuItems.Add(_mnuTabSeparator);
				}

				e.ContextMenu.MenuItems.AddRange(lvMenus);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IGMenuItem[] AddMenus(IEnumerable lpList, IEnumerable<ICommandTarget> before, IEnumerable<ICommandTarget> after)
		{
			// Walks the menu model recursively and returns the items to append. A separator is
			// inserted before each item marked as first in its group.
			List<IGMenuItem> lvMenus = new List<IGMenuItem>();

			foreach (object lOItem in lpList)
			{
				IMenuListItem lOIListItem = lOItem as IMenuListItem;
				if (lOIListItem != null)
				{
					IGMenuItem igm = null;
					IMenuList mlist = lOIListItem as IMenuList;
					if (mlist != null)
					{
						IGMenuItem[] lvAux = AddMenus(mlist.Items, before, after);
						// A submenu is kept only if it is visible and at least one child survived.
						// Otherwise the whole branch is dropped.
						if (lvAux.Length > 0 && mlist.Visible)
						{
							igm = new IGMenuItem(mlist.Text, lvAux);
						}
					}
					else
					{
						// Items that are IMenuItem get their state and target from UpdateMenu.
						// Other leaves keep the model item itself in Tag, which Disparador_Click
						// accepts.
						igm = new IGMenuItem(lOIListItem.Text, new EventHandler(Disparador_Click));
						IMenuItem mi = lOIListItem as IMenuItem;
						if (mi != null)
						{
							UpdateMenu(igm, mi, before, after);
						}
						else
						{
							igm.Tag = lOIListItem;
						}
					}

					if (igm != null)
					{
						if (lOIListItem.Image != null)
						{
							igm.Image = lOIListItem.Image;
						}
						// The same separator instance can be added several times; each add places
						// it again.
						if (lOIListItem.IsFirstInGroup)
						{
							lvMenus.Add(_mnuTabSeparator);
						}
						lvMenus.Add(igm);
					}
				}
			}

			return lvMenus.ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Disparador_Click(object sender, EventArgs e)
		{
			// Tag holds either the model item or the pair {item, target} that UpdateMenu stored.
			// An IMenuItem that no target claimed keeps a null Tag, so clicking it does nothing.
			IGMenuItem igm = sender as IGMenuItem;
			IMenuListItem lOMenu = null;
			ICommandTarget target = null;
			if (igm != null)
			{
				lOMenu = igm.Tag as IMenuListItem;
				if (lOMenu == null)
				{
					object[] itag = (object[])igm.Tag;
					if (itag != null)
					{
						lOMenu = itag[0] as IMenuListItem;
						target = itag[1] as ICommandTarget;
					}
				}

				// Tag is cleared so the built menu item cannot fire the command again.
				igm.Tag = null;
			}

			if (lOMenu != null)
			{
				// The active tab's object is made visible again to QueryState and Delete for the
				// length of the click, and cleared in finally.
				_activeObject = GetActiveObject(tabbedMdiManager.ActiveTab);

				MenuButton mb = lOMenu as MenuButton;
				if (mb != null)
				{
					// Points the button at the target that answered QueryState while the menu was
					// built. It is reset after the click even if OnClick throws.
					mb.CurrentTarget = target;
				}
				try
				{
					lOMenu.OnClick();
				}
				finally
				{
					_activeObject = null;
					if (mb != null)
					{
						mb.CurrentTarget = null;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateMenu(IGMenuItem mnu, IMenuItem itm, IEnumerable<ICommandTarget> before, IEnumerable<ICommandTarget> after, params object[] parameters)
		{
			// The default state is Disabled for Core package commands and Invisible for the rest.
			// The first target in before, package, after order whose QueryState returns true sets
			// the state, the caption and the click target, and the loop stops there.
			CommandKey ck = itm.CommandKey;
			CommandStatus status = new CommandStatus(ck.Package.Equals(CoreBase.guid) ? CommandState.Disabled : CommandState.Invisible);
			CommandData cd = _commandManager.BuildCommandData(ck, parameters);
			string originalCaption = _commandManager.GetOriginalCaptionIfNotDynamic(ck);
			ICommandTarget package = GetPackage(ck.Package);

			foreach (ICommandTarget target in before.Concat(Enumerable.Repeat(package, package != null ? 1 : 0)).Concat(after))
			{
				if (target.QueryState(ck, cd, ref status))
				{
					// A status without text falls back to the original caption. The caption is
					// changed only when it differs.
					string newCaption = status.Text ?? originalCaption;
					if (newCaption != null && mnu.Text != newCaption) mnu.Text = newCaption;
					mnu.Tag = new object[] { itm, target };
					break;
				}
			}

			// Visibility and enablement both follow the Enabled flag, so a disabled command is
			// hidden in the tab menu rather than greyed.
			mnu.Visible = mnu.Enabled = (status.State & CommandState.Enabled) == CommandState.Enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			// Returning false for Delete stops the form from treating the key as a shortcut, so it
			// reaches the focused control as normal input.
			if (keyData == Keys.Delete)
				return false;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		#region Core Commands Implementation

		#region Windows Menu
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Core_Copy_QueryState(CommandData cmdData, ref CommandStatus status)
		{
			// Never claims Copy state here, so the chain moves on to later targets to decide it.
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Core_Copy(CommandData cmdData)
		{
			// Clears the clipboard, then returns false, which reports the command as not handled
			// here.
			UIServices.Clipboard.Clear();
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_Delete_QueryState(CommandData cmdData, ref CommandStatus status)
		{
			// Answers only while a tab menu is being built or clicked. Deletion is enabled when
			// the object is not in Select mode and its type is not the excluded type.
			if (_activeObject != null)
			{
				status.Enable(_activeObject.Mode != Jalnora.Common.Mode.Select && !_excludedObjectType.Equals(_activeObject.Type));
				return true;
			}

			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_Delete(CommandData cmdData)
		{
			// Does nothing when there is no active object. Otherwise deletes through the object
			// service, passing true as its second argument.
			if (_activeObject == null || (_activeObject.Mode == Jalnora.Common.Mode.Select && _excludedObjectType.Equals(_activeObject.Type)))
			{
				return false;
			}

			UIServices.Objects.Delete(_activeObject, true);
			return true;
		}
		#endregion

		#region Tool Windows

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IToolWindow CreateToolWindow(Guid id)
		{
			// The core is asked first, then each package with a UI in PackageManager order. The
			// first non-null window is returned; null means no one knows the id.
			IToolWindow window = CoreBase.Core.CreateToolWindow(id);
			if (window != null)
				return window;

			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				IGxPackageUI packageUI = package as IGxPackageUI;
				if (packageUI != null)
				{
					window = packageUI.CreateToolWindow(id);
					if (window != null)
						return window;
				}
			}

			return null;
		}

		#endregion

		#region Window Menu
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_CloseAllWindows_QueryState(CommandData cmdData, ref CommandStatus status)
		{
			// Enabled whenever some MDI child is active. It always returns true, so this window
			// always decides this command's state.
			status.Enable(this.ActiveMdiChild != null);
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_CloseAllWindows(CommandData cmdData)
		{
			// Every MDI child except the active one is closed; MdiChildren returns an array, so
			// closing forms does not disturb the loop.
			foreach (Form frm in this.MdiChildren)
			{
				if (frm != this.ActiveMdiChild)
					frm.Close();
			}
			return true;
		}
		// FullScreen
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_FullScreen(CommandData cmdData)
		{
			// Works as a toggle: a null saved state enters full screen and keeps the state, and a
			// non-null one restores it and clears it.
			if (_fullScreenSaved == null)
			{
				_fullScreenSaved = DockLayoutState.Capture(this, this.dockManager.DockAreas, this.StatusBar);
			}
			else
			{
				_fullScreenSaved.Restore(this, this.dockManager.DockAreas, this.StatusBar);
				_fullScreenSaved = null;
			}

			return true;
		}

		/// <summary>
		/// Records what full screen changes (window state, bounds, pinned panes, selected group
		/// tabs) so Restore can put them back.
		/// </summary>
		private class DockLayoutState
		{
			private System.Windows.Forms.FormWindowState _value;
			private System.Drawing.Rectangle _formSize;
			/// <summary>
			/// Maps each visible group pane's key to its selected tab index at capture time.
			/// </summary>
			private readonly Dictionary<string, int> _aux1;
			/// <summary>
			/// Keys of control panes that were pinned and got unpinned for full screen; only these
			/// are pinned again.
			/// </summary>
			private readonly List<string> _pinnedWindows;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private DockLayoutState()
			{
				_aux1 = new Dictionary<string, int>();
				_pinnedWindows = new List<string>();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static DockLayoutState Capture(Form f, Infragistics.Win.UltraWinDock.DockAreasCollection dac, GxStatusBar sbar)
			{
				DockLayoutState lRes = new DockLayoutState();

				// State and bounds are read before any change is made to the form.
				lRes._value = f.WindowState;
				lRes._formSize = f.Bounds;

				foreach (DockAreaPane dap in dac)
				{
					AuxFullScreen(dap.Panes, lRes._pinnedWindows, lRes._aux1);
				}

				sbar.Visible = false;

				f.FormBorderStyle = FormBorderStyle.None;
				f.ControlBox = false;
				// The form is set to Normal before Bounds are changed, so it fills the whole
				// rectangle of the screen it is on.
				f.WindowState = FormWindowState.Normal;
				f.Bounds = Screen.FromControl(f).Bounds;
				return lRes;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Restore(Form f, Infragistics.Win.UltraWinDock.DockAreasCollection dac, GxStatusBar sbar)
			{
				f.FormBorderStyle = FormBorderStyle.Sizable;
				f.ControlBox = true;
				f.WindowState = _value;
				f.Bounds = _formSize;
				foreach (DockAreaPane dap in dac)
				{
					AuxRestoreFullScreen(dap.Panes, _pinnedWindows, _aux1);
				}

				sbar.Visible = true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void AuxFullScreen(DockablePanesCollection dpc, List<string> lpList, Dictionary<string, int> lpD)
			{
				// Only visible panes are walked. Pinned control panes are recorded and unpinned,
				// and groups record their selected tab and are walked recursively.
				foreach (DockablePaneBase dp in dpc)
				{
					if (dp.IsVisible)
					{
						DockableControlPane dcp = dp as DockableControlPane;
						if (dcp != null)
						{
							if (dcp.Pinned)
							{
								lpList.Add(dcp.Key);
								dcp.Unpin();
							}
						}
						else
						{
							DockableGroupPane dg = dp as DockableGroupPane;
							if (dg != null)
							{
								lpD[dg.Key] = dg.SelectedTabIndex;
								AuxFullScreen(dg.Panes, lpList, lpD);
							}
						}
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void AuxRestoreFullScreen(DockablePanesCollection dpc, List<string> lpList, Dictionary<string, int> lpD)
			{
				// Re-pins only the recorded keys. For groups, children are restored first, then
				// the saved tab is selected if the index still exists. Example: saved index 3 with
				// 2 panes now present is skipped.
				foreach (DockablePaneBase dp in dpc)
				{
					DockableControlPane dcp = dp as DockableControlPane;
					if (dcp != null)
					{
						if (lpList.Contains(dcp.Key))
						{
							dcp.Pin();
						}
					}
					else
					{
						DockableGroupPane dg = dp as DockableGroupPane;
						if (dg != null)
						{
							AuxRestoreFullScreen(dg.Panes, lpList, lpD);
							int selIndex;
							if (lpD.TryGetValue(dg.Key, out selIndex))
							{
								if (selIndex < dg.Panes.Count)
								{
									dg.SelectedTabIndex = selIndex;
								}
							}
						}
					}
				}
			}
		}

		private DockLayoutState _fullScreenSaved;
		#endregion

		#region Options Menu

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_TabbedDocuments(CommandData cmdData)
		{
			// Switches between tabbed documents and plain MDI windows.
			this.tabbedMdiManager.Enabled = !this.tabbedMdiManager.Enabled;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_TabbedDocuments_QueryState(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			status.Checked = this.tabbedMdiManager.Enabled;
			// Checked shows the current mode, and the caption names the other mode the command
			// switches to.
			status.Text = this.tabbedMdiManager.Enabled ? Jalnora.Core.UI.Resources.Messages.ShowMultipleDocuments : Jalnora.Core.UI.Resources.Messages.ShowTabbedDocuments;
			return true;
		}
		#endregion

		#region Help Menu
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Core_AboutApplication(CommandData cmdData)
		{
			// The dialog is modal to this window and is disposed when it closes.
			using (HelpAbout dlg = new HelpAbout())
			{
				dlg.ShowDialog(this);
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Core_Contents(CommandData cmdData)
		{
			HelpManager.Provider.Help();
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Core_SearchContents(CommandData cmdData)
		{
			// When help is not available the command returns false and no search is shown.
			if (!Jalnora.Architecture.UI.Framework.Services.UIServices.IsHelpAvailable)
			{
				return false;
			}

			string keyword = string.Empty;

			// The first parameter is used as the keyword if it is a string. Otherwise the keyword
			// is empty, so the search opens without one.
			if (cmdData.Parameters.Length != 0)
			{
				keyword = cmdData.Parameters[0] as string;
			}

			Jalnora.Architecture.UI.Framework.Services.UIServices.Help.ShowSearch(new Jalnora.Architecture.UI.Framework.Services.HelpSearchRequest(keyword ?? string.Empty));
			return true;
		}
		#endregion

		#region Targets handling

		/// <summary>
		/// Lists only MDI children that are MdiChildWindow; other child forms are skipped.
		/// </summary>
		public IEnumerable<MdiChildWindow> Windows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				foreach (Form frm in this.MdiChildren)
				{
					MdiChildWindow child = frm as MdiChildWindow;
					if (child != null)
						yield return child;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<ICommandTarget> BeforePackageChainOfCommand()
		{
			return BeforePackageChainOfCommand(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IEnumerable<ICommandTarget> BeforePackageChainOfCommand(bool excludeFocus)
		{
			// This window is always first. With excludeFocus set, it is also the only target.
			yield return this;

			if (excludeFocus)
			{
				yield break;
			}
			if (CurrentModalControl != null && (
					CurrentModalControl is ICommandTarget &&
					CurrentModalControl.ContainsFocus))
			{
				yield return CurrentModalControl as ICommandTarget;
			}
			if (CurrentDropDownControl != null && (
					CurrentDropDownControl is ICommandTarget &&
					CurrentDropDownControl.ContainsFocus))
			{
				yield return CurrentDropDownControl as ICommandTarget;
			}

			// Worked out once per enumeration. When a toolbar tool is active, the pane and tab
			// below count as targets even without keyboard focus.
			bool hasTabedFocus = this.HasTabedFocus();

			if ((dockManager.ActivePane != null) &&
					dockManager.ActivePane.Control is ICommandTarget &&
					(dockManager.ActivePane.Control.ContainsFocus | hasTabedFocus))
			{
				yield return dockManager.ActivePane.Control as ICommandTarget;
			}

			if (tabbedMdiManager.ActiveTab != null && tabbedMdiManager.ActiveTab.Form.Controls.Count > 0 &&
				tabbedMdiManager.ActiveTab.Form.Controls[0].Controls.Count > 0 &&
				tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0] is ICommandTarget &&
				(tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0].ContainsFocus | hasTabedFocus))
			{
				yield return tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0] as ICommandTarget;
			}

			if (tabbedMdiManager.ActiveTab != null &&
					(tabbedMdiManager.ActiveTab.Form is ICommandTarget &&
					(tabbedMdiManager.ActiveTab.Form.ContainsFocus | hasTabedFocus)))
			{
				yield return tabbedMdiManager.ActiveTab.Form as ICommandTarget;
			}

			// Adds the active control of each focused form inside a container control, after all
			// the other targets.
			IFormContainer container = ActiveControl as IFormContainer;
			if (container != null && container.Forms != null)
			{
				foreach (Form form in container.Forms)
				{
					if (form.ContainsFocus && form.ActiveControl is ICommandTarget)
					{
						yield return form.ActiveControl as ICommandTarget;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<ICommandTarget> CurrentChainOfCommand(CommandKey commandKey)
		{
			// The full order is the before targets, then the command's package, then the after
			// targets. UpdateMenu walks the same order.
			foreach (ICommandTarget target in this.BeforePackageChainOfCommand())
			{
				yield return target;
			}

			ICommandTarget package = GetPackage(commandKey.Package);
			if (package != null)
			{
				yield return package;
			}

			foreach (ICommandTarget target in this.AfterPackageChainOfCommand())
			{
				yield return target;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<ICommandTarget> AfterPackageChainOfCommand()
		{
			return AfterPackageChainOfCommand(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<ICommandTarget> AfterPackageChainOfCommand(bool excludeCommonCommands)
		{
			// The edition translator is added unless the caller asks to leave out common commands.
			if (!excludeCommonCommands)
			{
				yield return Jalnora.Core.UI.Controls.EditionCommands.Translator();
			}
			// The active tab form is added here only while it lacks focus, so an unfocused
			// document can still handle commands.
			if (tabbedMdiManager.ActiveTab != null &&
				tabbedMdiManager.ActiveTab.Form is ICommandTarget && !tabbedMdiManager.ActiveTab.Form.ContainsFocus)
			{
				yield return tabbedMdiManager.ActiveTab.Form as ICommandTarget;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ICommandTarget GetPackage(Guid guid)
		{
			// A registered package UI gives its own target and may return null. The core is used
			// only when no package UI is registered for the Core guid.
			IGxPackageUI iGX = PackageManager.Manager.GetPackage(guid) as IGxPackageUI;
			if (iGX != null)
			{
				ICommandTarget ct = iGX.GetCommandTarget();
				if (ct != null)
				{
					return ct;
				}
			}
			else if (guid == UIPackageGuid.Core)
			{
				return CoreBase.Core;
			}

			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<IDynamicMenuUpdater> CurrentChainOfUpdaters(Guid package)
		{
			foreach (ICommandTarget ct in BeforePackageChainOfCommand())
			{
				IDynamicMenuUpdater updater = ct as IDynamicMenuUpdater;
				if (updater != null) yield return updater;
			}

			IDynamicMenuUpdater packageUpdater = GetPackage(package) as IDynamicMenuUpdater;
			if (packageUpdater != null) yield return packageUpdater;

			foreach (ICommandTarget ct in AfterPackageChainOfCommand())
			{
				IDynamicMenuUpdater updater = ct as IDynamicMenuUpdater;
				if (updater != null) yield return updater;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			// Only the core commands registered in the constructor are handled; everything else is
			// left to the delegator's answer.
			return this._commandDelegator.Exec(cmdKey, cmdData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			// For UI-context data during a tab menu, the right-clicked object becomes the command
			// context before the delegator is asked.
			if (cmdData != null && _activeObject != null &&
				cmdData.ContextType == CommandData.CmdContextType.UIContext)
			{
				cmdData.Context = _activeObject;
			}

			return _commandDelegator.QueryState(cmdKey, cmdData, ref status);
		}
		#endregion

		#endregion

		#region IToolWindowFactory Members

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IToolWindow CreateTool(Guid toolWindow)
		{
			// Creation is handed to the tool window service. CreateToolWindow below uses the core
			// and packages directly instead.
			return UIServices.ToolWindows.CreateToolWindow(toolWindow);
		}

		#endregion

		#region IToolWindowManager Members
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool TryGetToolWindow(Guid toolWindowId, out IToolWindow window)
		{
			// when using IToolWindowFactory other packages can create tool window
			// instances that we DON'T know (e.g. select to ignore [ALT+F7])
			DockableControlPane pane = this.dockManager.PaneFromKey(toolWindowId.ToString()) as DockableControlPane;
			// Pane keys are the tool window Guid as a string, so any IToolWindow control docked
			// under that key is found. This includes windows other packages made through the
			// factory.
			if (pane != null && pane.Control is IToolWindow)
			{
				window = pane.Control as IToolWindow;
				return true;
			}

			return base.TryGetToolWindow(toolWindowId, out window);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CreateToolWindow(Guid toolWindowId, out IToolWindow window)
		{
			// Returns false with the existing window when one is found. Otherwise it returns true
			// even if the static helper returned null.
			if (this.TryGetToolWindow(toolWindowId, out window))
			{
				return false; // was not created
			}
			else
			{
				window = CreateToolWindow(toolWindowId);
				return true; // created
			}
		}

		public IEnumerable<IToolWindow> ToolWindows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Yields the control of every docked pane whose control is an IToolWindow, in dock
				// manager order.
				foreach (DockableControlPane pane in this.dockManager.ControlPanes)
				{
					if (pane.Control is IToolWindow)
						yield return pane.Control as IToolWindow;
				}
			}
		}
		#endregion

		#region WorkspaceFileName

		/// <summary>
		/// The name comes from the string table; the base class uses it for the workspace file.
		/// </summary>
		protected override string WorkspaceFileName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return StringLookup.Get(13216); }
		}
		#endregion
	}
}
