/*
 * Hosts the report editor's main MDI window as a lazily created singleton and routes commands
 * through it. Commands go to a static CommandManager, which asks this window for the chain of
 * targets: the window itself, then focused dialogs, drop-downs, dock panes and the active tab,
 * then the package that owns the command, then the shared edit commands. The tab context menu is
 * built from a registered menu list, with each item's state queried along that chain. While the
 * menu is being built or clicked, the active tab's object is held in a field so that QueryState
 * can inject it as the command context. A nested helper saves and restores window and dock-pane
 * state for full-screen mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using System.Reflection;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Links;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI;
using Jalnora.Core.UI.Managers;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Core.UI.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Dialog;
using Jalnora.Core.UI.Documents;
using Infragistics.Win.IGControls;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabs;

using Jalnora.Core.UI.UX;
using Jalnora.ReportEditor.UserInterface;
using Jalnora.ReportEditor.Properties;
using Jalnora.Udm.Framework;
using Jalnora.FrameworkDE.Resources;
using DockableControlPane = Infragistics.Win.UltraWinDock.DockableControlPane;
using DockManager = Infragistics.Win.UltraWinDock.UltraDockManager;
using Jalnora.FrameworkDE.Help;
using Jalnora.Core.UI.Help;
using Jalnora.Architecture.UI.Framework.Html.Controls;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Architecture.Common.Generator;

namespace Jalnora.ReportEditor.UserInterface
{
    /// <summary>
    /// Acts as the command target manager for the static CommandManager and also answers commands
    /// itself through m_CommandDelegator, using the handlers registered in the constructor.
    /// </summary>
    public sealed class MainWindow : MdiMainWindow, IMainWindow, ICommandTargetManager, ICommandTarget, IToolWindowFactory, IDynamicMenuUpdaterManager
    {
        #region Members
        /// <summary>
        /// Backing field of the Environment singleton; it stays null until Environment is first
        /// read.
        /// </summary>
        private static MainWindow m_Enviroment;
        /// <summary>
        /// Shared by every caller through the static CommandManager property; the constructor
        /// argument is passed straight to the library type.
        /// </summary>
        private static readonly CommandManager m_CommandManager = new CommandManager(true);
        private bool m_LayoutCalled = false;

        /// <summary>
        /// Maps the window's own command keys to the Handle/Query methods below; Exec and
        /// QueryState forward to it.
        /// </summary>
        private readonly CommandDelegator m_CommandDelegator = new CommandDelegator();
        /// <summary>
        /// One separator instance that is reused wherever a context-menu group starts, and that is
        /// compared by reference in tabbedMdiManager_InitializeContextMenu.
        /// </summary>
        private readonly IGMenuItem m_Separator = new IGMenuItem("-");
        /// <summary>
        /// Holds the active tab's object only while the context menu is being built or one of its
        /// items is clicked; otherwise it is null, so QueryState and QueryDelete leave commands
        /// alone.
        /// </summary>
        private KBObject m_ContextMenuOverrideContext = null;
        private readonly Container components = null;
        private bool m_LoadFailed;
        private FullScreenHelper m_FullScreenHelper;

        /// <summary>
        /// These four members are looked up through reflection on non-public parts of the
        /// Infragistics tabbed MDI types, so that the library's own tab context menu can be built
        /// for a chosen tab.
        /// </summary>
        private MethodInfo _InitializeTabContextMenu = typeof(UltraTabbedMdiManager).GetMethod("InitializeTabContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);
        private PropertyInfo _CustomMdiTab = typeof(MdiTab).GetProperty("CustomMdiTab", BindingFlags.Instance | BindingFlags.NonPublic);
        private PropertyInfo _TabContextMenu = typeof(UltraTabbedMdiManager).GetProperty("TabContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);
        private FieldInfo tabForContextMenu = typeof(UltraTabbedMdiManager).GetField("tabForContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Object type id that QueryDelete compares against the context object's Type; objects of
        /// this type get the Delete command disabled.
        /// </summary>
        private static Guid m_TableId = new Guid("857CA50E-7905-0000-0007-C5D9FF2975EC");
        #endregion

        #region Core

        /// <summary>
        /// Creates the window on first access and wires it in as the command target manager for
        /// both the local and the core command managers.
        /// </summary>
        public static MainWindow Environment
        {
            get
            {
                if (m_Enviroment == null)
                {
                    m_Enviroment = new MainWindow();

                    // Reading Handle forces the window handle to be created before the command
                    // manager starts using this window as its target manager.
                    IntPtr dummyHandle = m_Enviroment.Handle;
                    m_CommandManager.TargetManager = m_Enviroment;
                    CoreBase.CommandManager = m_CommandManager;

                    // Also publishes the instance through the base class, so code that only knows
                    // MdiMainWindow reaches the same window.
                    MdiMainWindow.Environment = m_Enviroment;
                }

                return m_Enviroment;
            }
        }

        public string WindowTitle
        {
            get { return Text; }
            set { /* No usado*/}
        }

        public string LastKB { get; set; }
        public bool OpenRecentObjects
        {
            // Forwards to KnowledgeBaseManager, so the setting is not stored on the window.
            get { return KnowledgeBaseManager.OpenRecentObjects; }
            set { KnowledgeBaseManager.OpenRecentObjects = value; }
        }

        /// <summary>
        /// Raw command text of the form described above ExecuteExternalCommand; when it is
        /// non-null, MainWindow_Shown runs it once after the last knowledge base is opened.
        /// </summary>
        public string ExternalCommand { get; set; }

        public static CommandManager CommandManager
        {
            get { return m_CommandManager; }
        }

        #region IMainWindow Members

        MenuManager IMainWindow.Menu
        {
            get { return Menu; }
        }

        GxStatusBar IMainWindow.StatusBar
        {
            get { return StatusBar; }
        }

        void IMainWindow.AddStatusBar(IStatusBar statusBar)
        {
            AddStatusBar(statusBar);
        }

        Form IMainWindow.ActiveMdiChild
        {
            get { return ActiveMdiChild; }
        }

        void IMainWindow.AddWindow(MdiChildWindow window, bool toForeground)
        {
            AddWindow(window, toForeground);
        }

        void IMainWindow.AddToolWindow(IToolWindow toolWindow, MdiMainWindow.ToolDockedLocation dockedLocation, bool visible)
        {
            AddToolWindow(toolWindow, dockedLocation, visible);
        }

        void IMainWindow.AddMdiToolWindow(IToolWindow toolWindow)
        {
            AddMdiToolWindow(toolWindow);
        }
        void IMainWindow.AddMdiToolWindow(IToolWindow toolWindow, bool visible)
        {
            AddMdiToolWindow(toolWindow, visible);
        }

        void IMainWindow.Close()
        {
            Close();
        }

        object IMainWindow.Invoke(Delegate method)
        {
            return Invoke(method);
        }
        #endregion
        #endregion

        #region Private Methods

        /// <summary>
        /// Runs a command with empty data; CommandManager then walks the chain that
        /// CurrentChainOfCommand yields.
        /// </summary>
        public void DispatchCommand(CommandKey cmdKey)
        {
            this.DispatchCommand(cmdKey, CommandData.Empty);
        }

        public override void DispatchCommand(CommandKey cmdKey, CommandData commandData)
        {
            m_CommandManager.Execute(cmdKey, commandData);
        }

        public void DispatchCommand(ICommandTarget target, CommandKey cmdKey)
        {
            this.DispatchCommand(target, cmdKey, CommandData.Empty);
        }

        /// <summary>
        /// Sends the command to one chosen target instead of walking the chain.
        /// </summary>
        public void DispatchCommand(ICommandTarget target, CommandKey cmdKey, CommandData commandData)
        {
            m_CommandManager.Execute(target, cmdKey, commandData);
        }

        public void OnBeforeStart()
        {
            // Gets the navigator ready before the window starts.
            UIServices.Navigator.GetNavigator().Initialize();
        }

        #endregion

        protected override void LoadExtraInfo(XmlNode xmlNode)
        {
        }

        protected override void WriteExtraInfo(XmlTextWriter writer)
        {
        }

        /// <summary>
        /// Order matters here: InitializeComponent sets a placeholder Text and Icon, and both are
        /// overwritten afterwards with the product name and icon.
        /// </summary>
        public MainWindow()
        {
            ShowInTaskbar = true;
            InitializeComponent();

            AllowDrop = true;
            DragEnter += new DragEventHandler(MainWindow_DragEnter);
            DragDrop += new DragEventHandler(MainWindow_DragDrop);
            DragOver += new DragEventHandler(MainWindow_DragOver);

            Text = ProductVersionHelper.Info.FullVersionName;
            Icon = CoreBase.Core.Product != null ? CoreBase.Core.Product.Icon : Resources.MainIcon;
            // Tab closing and tab selection are handled by the core object, not by this window.
            tabbedMdiManager.TabClosing += new CancelableMdiTabEventHandler(CoreBase.Core.OnTabClosing);
            tabbedMdiManager.TabSelected += new MdiTabEventHandler(CoreBase.Core.OnTabSelected);
            Load += new EventHandler(MainWindow_Load);
            Shown += new EventHandler(MainWindow_Shown);
            // Layout is hooked so that MainWindow_Layout can run its one-time start-up steps.
            Layout += MainWindow_Layout;

            //Context menu
            tabbedMdiManager.InitializeContextMenu += tabbedMdiManager_InitializeContextMenu;

            //Unpin delay
            dockManager.AutoHideDelay = 200;

            //Commands
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.TabbedDocuments, new ExecHandler(HandleTabbedDocuments), new QueryHandler(QueryTabbedDocuments));
            // Commands registered without a QueryHandler have no query hook of their own in the
            // delegator; those that have one report their state here.
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.AboutApplication, new ExecHandler(HandleAbout));
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.LicenseManager, new ExecHandler(HandleLicenseManager));
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.FullScreen, new ExecHandler(HandleFullScreen));
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.WindowCloseAllButThis, new ExecHandler(HandleCloseAllButThis), new QueryHandler(QueryCloseAllButThis));
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Copy, new ExecHandler(HandleCopyCut), new QueryHandler(QueryFalse));
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Contents, new ExecHandler(HandleHelpContents));
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.SearchContents, new ExecHandler(HandleHelpSearchContents));
            m_CommandDelegator.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.Core.Delete, new ExecHandler(HandleDelete), new QueryHandler(QueryDelete));
            // Lets the menu ask this window, through CurrentChainOfUpdaters, for the objects that
            // refresh dynamic menus.
            Menu.DynMenuUpdaterManager = this;
        }

        private void MainWindow_DragOver(object sender, DragEventArgs e)
        {
        }

        private void MainWindow_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Offers every drop effect when files are dragged over the window, and leaves the effect
        /// unchanged for any other data.
        /// </summary>
        private void MainWindow_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Closing is cancelled when KnowledgeBaseManager.Close returns false. If it throws, the
        /// exception is reported and cancel stays false, so the window still closes. e.Cancel is
        /// set after base.OnClose, so this value replaces whatever the base set.
        /// </summary>
        protected override void OnClose(CancelEventArgs e)
        {
            bool cancel = false;
            try
            {
                cancel = !KnowledgeBaseManager.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }
            base.OnClose(e);
            e.Cancel = cancel;
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            GlyphsSettings.InitializeGlyphsSettings();
        }

        /// <summary>
        /// Removes itself from Application.Idle before closing, so it closes the window only once
        /// even though Idle fires repeatedly.
        /// </summary>
        private void Application_Idle_Close(object sender, EventArgs e)
        {
            Application.Idle -= Application_Idle_Close;
            Close();
        }

        /// <summary>
        /// Runs once, because the handler unsubscribes itself in finally. The splash is closed and
        /// commands are enabled even when loading failed, before the early return.
        /// </summary>
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            SplashScreen.CloseForm();
            m_CommandManager.DisabledCommands = false;
            Focus();
            if (m_LoadFailed)
                return;
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!string.IsNullOrEmpty(LastKB))
                    KnowledgeBaseManager.Open("gx://" + LastKB);

                // The external command runs after the knowledge base is opened, so it can act on
                // that knowledge base.
                if (ExternalCommand != null)
                    ExecuteExternalCommand(ExternalCommand);

                UXImprover.Initilize(this);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                Shown -= MainWindow_Shown;
            }
        }

        // Delegate the execution of a command
        //
        // externalCommand is commandKey | commandData
        // Examples:                    
        // "PackageGuid|CommandName|CommandData1|CommandData2|…|commandDataN" -- Any command with parameters
        // "PackageGuid|CommandName" -- Any command without parameters
        // "CommandName|CommandData1|CommandData2|…|commandDataN" -- Core Command with parameters
        //"CommandName" -- Core Command without parameters    
        //
        // You cannot specify a command data with the "|" character.
        public void ExecuteExternalCommand(string externalCommand)
        {
            // Example: "Cmd|a|b" does not parse as a Guid, so package stays Guid.Empty and the key
            // is (Empty, "Cmd") with parameters ["a","b"]. "<guid>|Cmd|x" gives the key (guid,
            // "Cmd") with parameters ["x"].
            string[] data = externalCommand.Split('|');

            if (data.Count() != 0)
            {
                Guid package = Guid.Empty;
                string commandName = string.Empty;
                // Any text that is not a Guid is caught and taken as a core command name.
                try
                {
                    package = new Guid(data[0]);
                }
                catch
                {
                }

                CommandData cmdData;
                if (package == Guid.Empty)
                {
                    commandName = data[0];
                    object[] parameters = data.Skip(1).ToArray();
                    cmdData = new CommandData(parameters);
                }
                else
                {
                    commandName = data[1];
                    object[] parameters = data.Skip(2).ToArray();
                    cmdData = new CommandData(parameters);
                }
                CommandManager.Execute(new CommandKey(package, commandName), cmdData);    
            }
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the control that holds focus, checking in priority order: a modal control, a
        /// drop-down, the active dock pane, the active child view of a MultipleViews tab (or its
        /// editor for a DocumentPartControl), and finally the first grandchild control of the
        /// active tab's form. It returns null when none of them has focus.
        /// </summary>
        internal object CurrentFocus
        {
            get
            {
                // Dialogs and popups
                if (CurrentModalControl != null && CurrentModalControl.ContainsFocus)
                    return CurrentModalControl;

                if (CurrentDropDownControl != null && CurrentDropDownControl.ContainsFocus)
                    return CurrentDropDownControl;

                // The document/plugin window with focus
                if (dockManager.ActivePane != null && dockManager.ActivePane.Control.ContainsFocus)
                    return dockManager.ActivePane.Control;

                if (tabbedMdiManager.ActiveTab != null)
                {
                    MultipleViews views = tabbedMdiManager.ActiveTab.Form as MultipleViews;

                    if (views != null && views.ActiveChildControl != null && views.ActiveChildControl.ContainsFocus)
                    {
                        DocumentPartControl doc = views.ActiveChildControl as DocumentPartControl;
                        if (doc != null)
                            return doc.Editor;

                        return views.ActiveChildControl;
                    }
                }

                if (tabbedMdiManager.ActiveTab != null &&
                    tabbedMdiManager.ActiveTab.Form.Controls.Count > 0 &&
                    tabbedMdiManager.ActiveTab.Form.Controls[0].Controls.Count > 0 &&
                    tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0].ContainsFocus)
                {
                    return tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0];
                }

                return null;
            }
        }

        /// <summary>
        /// The first active tool decides the result: it counts as focus unless it is a TextButton
        /// that is itself focused. Before an active tool is found, any open popup menu also counts
        /// as focus.
        /// </summary>
        private bool ToolbarContainsFocus
        {
            get
            {
                foreach (var toolbar in ToolBarManager.Toolbars)
                    foreach (var tool in toolbar.Tools)
                    {
                        if (tool.IsActiveTool)
                        {
                            var textButton = tool as TextButton;
                            return textButton == null || !textButton.Focused;
                        }

                        var popUp = tool as Infragistics.Win.UltraWinToolbars.PopupMenuTool;
                        if (popUp != null && popUp.IsOpen)
                            return true;
                    }

                return false;
            }
        }

        /// <summary>
        /// tabbedMdiManager is wrapped in BeginInit/EndInit so that its settings are applied as one
        /// batch. Tabs get their own close buttons, form icons and a tab list button.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainWindow));
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.tabbedMdiManager.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.tabbedMdiManager.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.tabbedMdiManager.TabGroupSettings.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 570);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainWindow";
            this.Text = "<Application Title>";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainWindow_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();

        }

        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {


        }
        #endregion
        /// <summary>
        /// Runs its body only on the first Layout event: the splash screen is given this window as
        /// owner, and the window is activated.
        /// </summary>
        private void MainWindow_Layout(object sender, LayoutEventArgs e)
        {
            if (!m_LayoutCalled)
            {
                m_LayoutCalled = true;
                Control.CheckForIllegalCrossThreadCalls = false;
                SplashScreen splash = SplashScreen.SplashForm;
                if (splash != null)
                    splash.Owner = this;
                Activate();
            }
        }

        /// <summary>
        /// After the base activation handling, the non-public FormerlyActiveMdiChild property of
        /// Form is set to null through reflection.
        /// </summary>
        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);

            try
            {
                typeof(Form).InvokeMember("FormerlyActiveMdiChild",
                                          BindingFlags.SetProperty | BindingFlags.Instance |
                                          BindingFlags.NonPublic, null, this,
                                          new object[] { null }, null, null, null);
            }
            catch { // Not everytime we can access this property, and when we cannot we get an exception.
            } // We just ignore it
        }

        /// <summary>
        /// Returns the object of the document shown in the tab, or null when the tab is null or its
        /// form is not an IDocumentView.
        /// </summary>
        private static KBObject GetTabContext(MdiTab tab)
        {
            return (tab?.Form as IDocumentView)?.Document.Object;
        }

        /// <summary>
        /// Builds the tab context menu. It first lets the library build its own menu for the active
        /// tab, then a custom tab may add items, and finally the registered items from the core
        /// menu list are appended.
        /// </summary>
        private void tabbedMdiManager_InitializeContextMenu(object sender, MdiTabContextMenuEventArgs e)
        {
            MdiTab mdiTab = tabbedMdiManager.ActiveTab;


            KBObject context = GetTabContext(mdiTab);

            // The library's non-public tab field and initializer are set and called directly so
            // that its menu is built for the active tab.
            tabForContextMenu?.SetValue(tabbedMdiManager, mdiTab);

            _InitializeTabContextMenu?.Invoke(tabbedMdiManager, new object[] { mdiTab, e.ContextMenuType });

            if (_CustomMdiTab.GetValue(mdiTab) is ICustomMdiTab tab)
                tab.InitializeMenu((ContextMenu)_TabContextMenu.GetValue(tabbedMdiManager));

            // Reports the tab's object as the current selection before the item states are
            // queried.
            UIServices.TrackSelection.OnSelectChange(context, context);

            // A tab without an object uses the "MainWindowContext" menu; a tab with one uses
            // "MainWindowKBObjectContext".
            string name = context == null ? "MainWindowContext" : "MainWindowKBObjectContext";

            if (UIServices.Menu.GetMenuItem(CoreBase.guid, name) is IMenuList menu)
            {
                // Adds images to the library's "new horizontal/vertical group" items by matching
                // their captions.
                foreach (IGMenuItem group in e.ContextMenu.MenuItems.OfType<IGMenuItem>())
                {
                    if (group != null)
                    {
                        if (group.Text.Equals(InternalMessages.Infragistics_TabbedMdi_MenuItemNewHorizontalGroup))
                            group.Image = Images.NewHorizontalTabGroup.ToBitmap();
                        else if (group.Text.Equals(InternalMessages.Infragistics_TabbedMdi_MenuItemNewVerticalGroup))
                            group.Image = Images.NewVerticalTabGroup.ToBitmap();
                    }
                }

                // Focus-based targets and the common edit commands are left out, so item states
                // come from this window, the owning package and the active tab form.
                IEnumerable<ICommandTarget> before = BeforePackageChainOfCommand(true);
                IEnumerable<ICommandTarget> after = AfterPackageChainOfCommand(true);

                // Setting the context only around GetMenuItems makes QueryState inject it into
                // each queried command, and resetting it right afterwards keeps later queries
                // unaffected.
                m_ContextMenuOverrideContext = context;
                IGMenuItem[] items = GetMenuItems(menu.Items, before, after);
                m_ContextMenuOverrideContext = null;

                // Items are appended whenever at least one was built, with a separator first
                // unless the list already starts with the shared separator.
                if ((items.Length > 1 && items[0] == m_Separator) || (items.Length != 0))
                {
                    if (items[0] != m_Separator)
                        e.ContextMenu.MenuItems.Add(m_Separator);
                    e.ContextMenu.MenuItems.AddRange(items);
                }
            }
        }

        /// <summary>
        /// Converts menu-list items recursively. A submenu is kept only when it is visible and has
        /// at least one item. Command items get their state and tag from QueryContextMenuCmdState,
        /// and other items store themselves in Tag for MenuItemClick.
        /// </summary>
        private IGMenuItem[] GetMenuItems(IEnumerable items, IEnumerable<ICommandTarget> beforeTargets, IEnumerable<ICommandTarget> afterTargets)
        {
            List<IGMenuItem> list = new List<IGMenuItem>();

            foreach (object obj in items)
            {
                if (obj is IMenuListItem item)
                {
                    IGMenuItem igmi = null;
                    if (item is IMenuList subList)
                    {
                        IGMenuItem[] sublistItems = GetMenuItems(subList.Items, beforeTargets, afterTargets);
                        // The chain enumerables are lazy, so each query re-reads the window's
                        // current focus state.
                        if (sublistItems.Length != 0 && subList.Visible)
                            igmi = new IGMenuItem(((IMenuListItem)subList).Text, sublistItems);
                    }
                    else
                    {
                        igmi = new IGMenuItem(item.Text, this.MenuItemClick);
                        if (item is IMenuItem menuItem)
                            this.QueryContextMenuCmdState(igmi, menuItem, beforeTargets, afterTargets);
                        else
                            igmi.Tag = item;
                    }

                    if (igmi != null)
                    {
                        if (item.Image != null)
                            igmi.Image = item.Image;
                        // The shared separator goes before any item that starts a group.
                        if (item.IsFirstInGroup)
                            list.Add(this.m_Separator);
                        list.Add(igmi);
                    }
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Tag holds either the list item itself or an array of {item, target} that
        /// QueryContextMenuCmdState stored. Tag is cleared after it is read.
        /// </summary>
        private void MenuItemClick(object sender, System.EventArgs e)
        {
            IGMenuItem igmi = sender as IGMenuItem;

            IMenuListItem li = null;
            ICommandTarget target = null;

            if (igmi != null)
            {
                li = igmi.Tag as IMenuListItem;
                if (li == null)
                {
                    object[] tag = (object[])igmi.Tag;
                    if (tag != null)
                    {
                        li = tag[0] as IMenuListItem;
                        target = tag[1] as ICommandTarget;
                    }
                }

                igmi.Tag = null;
            }

            if (li != null)
            {
                // The click runs with the active tab's object as context and with the target that
                // answered the query, and both are reset in finally even if OnClick throws.
                m_ContextMenuOverrideContext = GetTabContext(tabbedMdiManager.ActiveTab);

                MenuButton mi = li as MenuButton;

                if (mi != null)
                    mi.CurrentTarget = target;
                try
                {
                    li.OnClick();
                }
                finally
                {
                    m_ContextMenuOverrideContext = null;
                    if (mi != null)
                        mi.CurrentTarget = null;
                }
            }
        }

        /// <summary>
        /// Asks the before targets, then the owning package, then the after targets, and the first
        /// one that answers decides the caption and which target the click goes to. If none
        /// answers, the initial status stands. The item is both shown and enabled only when the
        /// state includes Enabled, so disabled items are hidden.
        /// </summary>
        private void QueryContextMenuCmdState(MenuItem menu, IMenuItem menuItem, IEnumerable<ICommandTarget> beforePackageTargets, IEnumerable<ICommandTarget> afterPackageTargets, params object[] parameters)
        {
            CommandKey cmdKey = menuItem.CommandKey;
            // Core-package commands start with a different default visibility state than commands
            // from other packages.
            CommandStatus status = new CommandStatus(cmdKey.Package.Equals(CoreBase.guid) ? CommandState.CoreMenuItemVisible : CommandState.MenuItemVisible);
            CommandData cmdData = m_CommandManager.BuildCommandData(cmdKey, parameters);

            string originalName = m_CommandManager.GetOriginalCaptionIfNotDynamic(cmdKey);

            ICommandTarget target = GetPackage(cmdKey.Package);
            foreach (ICommandTarget commandTarget in beforePackageTargets.Concat(Enumerable.Repeat(target, target != null ? 1 : 0)).Concat(afterPackageTargets))
            {
                if (commandTarget.QueryState(cmdKey, cmdData, ref status))
                {
                    // When the answering target sets no text, the original caption is used
                    // instead; if both are null, the current caption stays.
                    string text = status.Text ?? originalName;
                    if (text != null && menu.Text != text)
                        menu.Text = text;

                    menu.Tag = new object[] { menuItem, commandTarget };
                    break;
                }
            }

            menu.Visible = menu.Enabled = (status.State & CommandState.Enabled) == CommandState.Enabled;
        }
        #region ICommandTarget

        /// <summary>
        /// Returning false for Delete keeps the key from being handled as a command key here, so it
        /// goes on to the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Delete)
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Never answers, so the state of Copy is left to the other targets in the chain.
        /// </summary>
        private static bool QueryFalse(CommandData cmdData, ref CommandStatus status)
        {
            return false;
        }

        /// <summary>
        /// Clears the clipboard service and reports that it did not handle the command.
        /// </summary>
        private static bool HandleCopyCut(CommandData cmdData)
        {
            UIServices.Clipboard.Clear();
            return false;
        }

        /// <summary>
        /// Answers only while a context-menu context is set. For example, an object that is not in
        /// Read mode and whose Type is not m_TableId gets Delete enabled.
        /// </summary>
        bool QueryDelete(CommandData cmdData, ref CommandStatus status)
        {
            if (m_ContextMenuOverrideContext != null)
            {
                status.Enable(m_ContextMenuOverrideContext.Mode != Jalnora.Common.Mode.Read && !m_TableId.Equals(m_ContextMenuOverrideContext.Type));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the context object captured for the menu, passing true to the objects service,
        /// and returns false when no context is set.
        /// </summary>
        bool HandleDelete(CommandData cmdData)
        {
            if (m_ContextMenuOverrideContext == null || (m_ContextMenuOverrideContext.Mode == Jalnora.Common.Mode.Read && m_TableId.Equals(m_ContextMenuOverrideContext.Type)))
                return false;
            UIServices.Objects.Delete(m_ContextMenuOverrideContext, true);
            return true;
        }

        /// <summary>
        /// Asks the core object first, then each UI package in turn, and returns the first window
        /// created, or null if none creates one.
        /// </summary>
        static IToolWindow CreateToolWindow(Guid guid)
        {
            IToolWindow win = CoreBase.Core.CreateToolWindow(guid);

            if (win != null)
                return win;

            foreach (IGxPackage package in PackageManager.Manager.Packages)
            {
                IGxPackageUI package2 = package as IGxPackageUI;
                if (package2 != null)
                {
                    win = package2.CreateToolWindow(guid);
                    if (win != null)
                        return win;
                }
            }

            return null;
        }

        #region Window commands query/handle

        /// <summary>
        /// Enabled only when a child window is active.
        /// </summary>
        bool QueryCloseAllButThis(CommandData commandData, ref CommandStatus status)
        {
            status.Enable(ActiveMdiChild != null);
            return true;
        }

        bool HandleCloseAllButThis(CommandData commandData)
        {
            // ActiveMdiChild is read again for each form, and every other child is asked to close;
            // a child may still refuse to close.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm != ActiveMdiChild)
                    childForm.Close();
            }
            return true;
        }

        /// <summary>
        /// Toggles full screen: a non-null helper means the window is currently full screen and
        /// holds the state that will be restored.
        /// </summary>
        private bool HandleFullScreen(CommandData commandData)
        {
            if (m_FullScreenHelper == null)
                m_FullScreenHelper = FullScreenHelper.SendToFullScreen(this, DockManager.DockAreas, StatusBar);
            else
            {
                m_FullScreenHelper.RestoreFromFullScreen(this, DockManager.DockAreas, StatusBar);
                m_FullScreenHelper = null;
            }

            return true;
        }

        #endregion
        #endregion

        /// <summary>
        /// Only MdiChildWindow children are listed; other MDI child forms are skipped.
        /// </summary>
        public IEnumerable<MdiChildWindow> Windows
        {
            get
            {
                foreach (Form form in MdiChildren)
                {
                    MdiChildWindow mdiChildWindow = form as MdiChildWindow;
                    if (mdiChildWindow != null)
                        yield return mdiChildWindow;
                }
            }
        }

        public IEnumerable<ICommandTarget> BeforePackageChainOfCommand()
        {
            return BeforePackageChainOfCommand(false);
        }

        /// <summary>
        /// Lazy chain of targets in front of the package: this window first, then, unless
        /// excludeFocus is set, each focused modal control, drop-down, dock pane, active tab
        /// grandchild, tab form and container child form. An open or active toolbar tool counts as
        /// focus for panes and tabs.
        /// </summary>
        private IEnumerable<ICommandTarget> BeforePackageChainOfCommand(bool excludeFocus)
        {
            yield return this;

            // With excludeFocus set, only this window is yielded; the context menu relies on this.
            if (excludeFocus)
                yield break;

            if (CurrentModalControl != null && CurrentModalControl is ICommandTarget && CurrentModalControl.ContainsFocus)
                yield return CurrentModalControl as ICommandTarget;

            if (CurrentDropDownControl != null && CurrentDropDownControl is ICommandTarget && CurrentDropDownControl.ContainsFocus)
                yield return CurrentDropDownControl as ICommandTarget;

            bool toolbarContainsFocus = ToolbarContainsFocus;

            if (dockManager.ActivePane != null && dockManager.ActivePane.Control is ICommandTarget && (dockManager.ActivePane.Control.ContainsFocus || toolbarContainsFocus))
            {
                Control dockpanel = dockManager.ActivePane.Control;
                yield return dockpanel as ICommandTarget;
            }

            if (tabbedMdiManager.ActiveTab != null && tabbedMdiManager.ActiveTab.Form.Controls.Count > 0 && tabbedMdiManager.ActiveTab.Form.Controls[0].Controls.Count > 0 &&
                tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0] is ICommandTarget && (tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0].ContainsFocus || toolbarContainsFocus))
                yield return tabbedMdiManager.ActiveTab.Form.Controls[0].Controls[0] as ICommandTarget;

            if (tabbedMdiManager.ActiveTab != null && tabbedMdiManager.ActiveTab.Form is ICommandTarget && (tabbedMdiManager.ActiveTab.Form.ContainsFocus || toolbarContainsFocus))
            {
                Control tab = tabbedMdiManager.ActiveTab.Form;
                yield return tab as ICommandTarget;
            }

            // Only reached when ActiveControl is an IFormContainer; each of its focused child
            // forms yields its active control if that control is a command target.
            IFormContainer container = ActiveControl as IFormContainer;
            if (container != null && container.Forms != null)
                foreach (Form childForm in container.Forms)
                {
                    if (childForm.ContainsFocus && childForm.ActiveControl is ICommandTarget)
                        yield return childForm.ActiveControl as ICommandTarget;
                }
        }

        /// <summary>
        /// Full chain for one command: the before targets, the target of the command's package,
        /// then the after targets.
        /// </summary>
        public IEnumerable<ICommandTarget> CurrentChainOfCommand(CommandKey commandKey)
        {
            foreach (ICommandTarget before in BeforePackageChainOfCommand())
                yield return before;

            ICommandTarget target = GetPackage(commandKey.Package);
            if (target != null)
                yield return target;

            foreach (ICommandTarget after in AfterPackageChainOfCommand())
                yield return after;
        }

        public IEnumerable<ICommandTarget> AfterPackageChainOfCommand()
        {
            return AfterPackageChainOfCommand(false);
        }

        /// <summary>
        /// Comes after the package: the shared edit-command translator unless excluded, then the
        /// active tab form when it does not contain focus, so an unfocused tab still gets a chance
        /// at the command.
        /// </summary>
        public IEnumerable<ICommandTarget> AfterPackageChainOfCommand(bool excludeCommonCommands)
        {
            if (!excludeCommonCommands)
                yield return EditionCommands.Translator();

            if (tabbedMdiManager.ActiveTab != null && tabbedMdiManager.ActiveTab.Form is ICommandTarget && !tabbedMdiManager.ActiveTab.Form.ContainsFocus)
            {
                Control tab = tabbedMdiManager.ActiveTab.Form;
                yield return tab as ICommandTarget;
            }
        }

        /// <summary>
        /// A UI package returns its command target, or null if it has none. The core object is
        /// returned only when the guid is the core guid and no UI package was found for it.
        /// </summary>
        public ICommandTarget GetPackage(Guid guid)
        {
            IGxPackageUI package = PackageManager.Manager.GetPackage(guid) as IGxPackageUI;
            if (package != null)
            {
                ICommandTarget target = package.GetCommandTarget();
                if (target != null)
                    return target;
            }
            else if (guid == UIPackageGuid.Core)
            {
                return CoreBase.Core;
            }

            return null;
        }

        /// <summary>
        /// Same order as CurrentChainOfCommand, keeping only targets that also implement
        /// IDynamicMenuUpdater.
        /// </summary>
        public IEnumerable<IDynamicMenuUpdater> CurrentChainOfUpdaters(Guid package)
        {
            foreach (ICommandTarget before in BeforePackageChainOfCommand())
            {
                IDynamicMenuUpdater updater = before as IDynamicMenuUpdater;
                if (updater != null)
                    yield return updater;
            }

            IDynamicMenuUpdater pkg = GetPackage(package) as IDynamicMenuUpdater;


            if (pkg != null)
                yield return pkg;

            foreach (ICommandTarget after in AfterPackageChainOfCommand())
            {
                IDynamicMenuUpdater updater = after as IDynamicMenuUpdater;
                if (updater != null)
                    yield return updater;
            }
        }

        public bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
            return m_CommandDelegator.Exec(cmdKey, cmdData);
        }

        /// <summary>
        /// When a context-menu context is set and the command expects a KBObject context, the
        /// data's context is replaced before the delegator is queried.
        /// </summary>
        public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            if (cmdData != null && m_ContextMenuOverrideContext != null && (cmdData.ContextType == CommandData.CmdContextType.KBObject))
                cmdData.Context = m_ContextMenuOverrideContext;
            return m_CommandDelegator.QueryState(cmdKey, cmdData, ref status);
        }

        private bool HandleTabbedDocuments(CommandData commandData)
        {
            // Switches between tabbed documents and plain MDI windows.
            tabbedMdiManager.Enabled = !tabbedMdiManager.Enabled;
            return true;
        }

        private bool HandleAbout(CommandData commandData)
        {
            // The dialog is modal and is disposed when it closes.
            using (HelpAbout about = new HelpAbout())
            {
                about.ShowDialog(this);
            }
            return true;
        }

        /// <summary>
        /// Starts the license manager program from the startup folder through the shell and
        /// registers its process id with ProcessUtility. Start failures are traced and reported as
        /// not handled.
        /// </summary>
        private bool HandleLicenseManager(CommandData commandData)
        {
            Process p = new Process();
            try
            {
                p.StartInfo.UseShellExecute = true;
           	p.StartInfo.FileName = Path.Combine(PathHelper.StartupPath, "GxLMgr.exe");
                p.Start();
                ProcessUtility.AddKeepAliveProcessGlobal(p.Id);
                return true;
            }
            catch (Exception ex)
            {
                Jalnora.Common.Tracing.TraceManager.Error("Unable to open license manager", ex);
                return false;
            }
        }

        private static bool HandleHelpContents(CommandData commandData)
        {
            HelpManager.Provider.Help();
            return true;
        }

        /// <summary>
        /// The first parameter is used as the search term when it is a string; a missing or
        /// non-string parameter searches for an empty term.
        /// </summary>
        private static bool HandleHelpSearchContents(CommandData commandData)
        {
            if (!UIServices.IsHelpAvailable)
                return false;

            string searchTerm = string.Empty;
            if (commandData.Parameters.Length > 0)
                searchTerm = commandData.Parameters[0] as string;

            UIServices.Help.ShowSearch(new HelpSearchRequest(searchTerm ?? string.Empty));
            return true;
        }

        /// <summary>
        /// Always enabled. The check mark shows tabbed mode, and the caption names the mode the
        /// command switches to.
        /// </summary>
        private bool QueryTabbedDocuments(CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Enabled;
            status.Checked = tabbedMdiManager.Enabled;
            status.Text = (tabbedMdiManager.Enabled ? Jalnora.Core.UI.Resources.Messages.ShowMultipleDocuments : Jalnora.Core.UI.Resources.Messages.ShowTabbedDocuments);
            return true;
        }

        public IToolWindow CreateTool(Guid toolWindow)
        {
            return UIServices.ToolWindows.CreateToolWindow(toolWindow);
        }

        public IEnumerable<IToolWindow> ToolWindows
        {
            get
            {
                foreach (DockableControlPane controlPane in dockManager.ControlPanes)
                {
                    if (controlPane.Control is IToolWindow)
                    {
                        yield return controlPane.Control as IToolWindow;
                    }
                }
            }
        }

        public override bool TryGetToolWindow(Guid toolWindowId, out IToolWindow window)
        {
            // Dock panes are keyed by the tool window's guid string; anything else is looked up by
            // the base class.
            if (dockManager.PaneFromKey(toolWindowId.ToString()) is DockableControlPane pane && pane.Control is IToolWindow)
            {
                window = pane.Control as IToolWindow;

                return true;
            }

            return base.TryGetToolWindow(toolWindowId, out window);
        }

        /// <summary>
        /// Returns true when a new window had to be created and false when an existing one was
        /// found. A created window can still be null when no factory supports the guid.
        /// </summary>
        public bool CreateToolWindow(Guid toolWindowId, out IToolWindow window)
        {
            if (!TryGetToolWindow(toolWindowId, out window))
            {
                window = CreateToolWindow(toolWindowId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Workspace name used by the base class for saving and loading the layout.
        /// </summary>
        private const string WORKSPACE_FILE_NAME = "DynamicReportWorkspace";
        
        protected override string WorkspaceFileName
        {
            get { return WORKSPACE_FILE_NAME; }
        }

        /// <summary>
        /// Holds what full screen changes: the window state and bounds, the keys of panes that were
        /// pinned, and the selected tab of each group pane. It can only be created through
        /// SendToFullScreen.
        /// </summary>
        private class FullScreenHelper
        {
            FormWindowState WindowState;
            Rectangle Bounds;

            readonly Dictionary<string, int> GroupsSelectedTabIndex = new Dictionary<string, int>();
            readonly List<string> PanesPinned = new List<string>();

            FullScreenHelper() { }

            public static FullScreenHelper SendToFullScreen(Form form, DockAreasCollection dockAreas, GxStatusBar statusBar)
            {
                FullScreenHelper helper = new FullScreenHelper();

                helper.WindowState = form.WindowState;
                helper.Bounds = form.Bounds;

                // Each visible pinned pane is unpinned and its key recorded, walking nested group
                // panes recursively.
                foreach (DockableGroupPane pane in dockAreas)
                {
                    SavePanesPinnedAndUnpin(pane.Panes, helper.PanesPinned, helper.GroupsSelectedTabIndex);
                }

                statusBar.Visible = false;

                form.FormBorderStyle = FormBorderStyle.None;
                form.ControlBox = false;

                // The window is set to Normal before the bounds are set, so the window takes the
                // screen-sized bounds.
                form.WindowState = FormWindowState.Normal;
                form.Bounds = Screen.FromControl(form).Bounds;

                return helper;
            }

            /// <summary>
            /// Undoes SendToFullScreen: border and control box first, then the saved state and
            /// bounds, then the panes and the status bar.
            /// </summary>
            public void RestoreFromFullScreen(Form form, DockAreasCollection dockAreas, GxStatusBar statusBar)
            {
                form.FormBorderStyle = FormBorderStyle.Sizable;
                form.ControlBox = true;

                form.WindowState = WindowState;
                form.Bounds = Bounds;

                foreach (DockableGroupPane pane in dockAreas)
                {
                    RestoreUnpinnedPanes(pane.Panes, PanesPinned, GroupsSelectedTabIndex);
                }

                statusBar.Visible = true;
            }

            /// <summary>
            /// Hidden panes are skipped, so only panes visible on entry are unpinned and later
            /// pinned again.
            /// </summary>
            static void SavePanesPinnedAndUnpin(DockablePanesCollection panes, List<string> panesPinned, Dictionary<string, int> groupsSelectedTabIndex)
            {
                foreach (DockablePaneBase pane in panes)
                {
                    if (pane.IsVisible)
                    {
                        DockableControlPane controlPane = pane as DockableControlPane;
                        if (controlPane != null)
                        {
                            if (controlPane.Pinned)
                            {
                                panesPinned.Add(controlPane.Key);
                                controlPane.Unpin();
                            }
                        }
                        else
                        {
                            DockableGroupPane groupPane = pane as DockableGroupPane;
                            if (groupPane != null)
                            {
                                groupsSelectedTabIndex[groupPane.Key] = groupPane.SelectedTabIndex;
                                SavePanesPinnedAndUnpin(groupPane.Panes, panesPinned, groupsSelectedTabIndex);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Children are restored before the group's tab index, and a saved index is applied
            /// only while it is still lower than the group's pane count, so a group that lost panes
            /// keeps its current tab.
            /// </summary>
            static void RestoreUnpinnedPanes(DockablePanesCollection panes, List<string> panesPinned, Dictionary<string, int> groupsSelectedTabIndex)
            {
                foreach (DockablePaneBase pane in panes)
                {
                    DockableControlPane controlPane = pane as DockableControlPane;
                    if (controlPane != null)
                    {
                        if (panesPinned.Contains(controlPane.Key))
                        {
                            controlPane.Pin();
                        }
                    }
                    else
                    {
                        DockableGroupPane groupPane = pane as DockableGroupPane;
                        if (groupPane != null)
                        {
                            RestoreUnpinnedPanes(groupPane.Panes, panesPinned, groupsSelectedTabIndex);
                            int tabIndex;
                            if (groupsSelectedTabIndex.TryGetValue(groupPane.Key, out tabIndex) && tabIndex < groupPane.Panes.Count)
                                groupPane.SelectedTabIndex = tabIndex;
                        }
                    }
                }
            }
        }
    }
}
