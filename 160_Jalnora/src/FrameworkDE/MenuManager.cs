/*
 * Wraps an Infragistics toolbar manager so the framework can work with menus through CommandKey
 * values. It keeps several things in step: a lazily built index of active items that follows
 * toolbar changes, lookup tables for combo lists and context popups, the context popup currently
 * open, and its context data, which is kept until the next idle after the popup closes. Requests
 * to refresh a dynamic menu are queued and run together on Application.Idle through a chain of
 * updaters. Package toolbars use keys made from the package id and a name. ToolbarItem is a plain
 * item that holds a key, text, tag and command key.
 */
namespace Jalnora.FrameworkDE
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;

    using Jalnora.Common.Framework.Commands;
    using Jalnora.Common.Exceptions;
    using Jalnora.Common.Properties;
    using Jalnora.Common.Helpers.Reflection;
    using Jalnora.Architecture.UI.Framework;
    using Jalnora.Architecture.UI.Framework.Controls;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.Common.Packages;

    #endregion Using Directives

    /// <summary>
    /// Every member works through the one toolbar manager passed to the constructor, but the
    /// context data and the open popup are static, so all instances share them.
    /// </summary>
    public class MenuManager
    {
        // FIELDS
        #region Fields

        private readonly ToolBarManager toolBarManager;

        #endregion Fields

        // CONSTRUCTOR
        #region Constructor

        public MenuManager(ToolBarManager tbm)
        {
            // The argument is stored without a null check, so a null manager fails only when a
            // member first uses it.
            toolBarManager = tbm;
        }

        #endregion Constructor
        //PROPS
        #region Props

        private IDynamicMenuUpdaterManager dynMenuUpdManager;

        /// <summary>
        /// While this is null, UpdateDynamicMenu returns without doing anything, so dynamic menus
        /// are never refreshed.
        /// </summary>
        public IDynamicMenuUpdaterManager DynMenuUpdaterManager
        {
            get { return dynMenuUpdManager; }
            set { dynMenuUpdManager = value; }
        }

        #endregion Props

        //ACTIONS
        #region Actions

        private Dictionary<CommandKey, IMenuItem> mActiveItems;

        /// <summary>
        /// The index is built on the first call and kept up to date by the ToolbarModified handler
        /// after that, so later calls return the current contents without a rescan.
        /// </summary>
        public IEnumerable<IMenuItem> GetActiveItems()
        {
            if (mActiveItems == null)
                LoadActiveItems();

            return mActiveItems.Values;
        }

        /// <summary>
        /// Runs two passes. The first takes every tool in the manager that has a shortcut. The
        /// second takes the tools without a shortcut that sit on visible toolbars. A tool counts
        /// only if it is an IMenuItem, or carries one in SharedProps.Tag, and has a non-empty
        /// CommandKey.
        /// </summary>
        private void LoadActiveItems()
        {
            // Detaching before the handler is attached again at the end keeps a single
            // subscription if the index is ever rebuilt.
            if (mActiveItems != null)
                toolBarManager.ToolbarModified -= new ToolbarModifiedEventHandler(toolBarManager_ToolbarModified);
            mActiveItems = new Dictionary<CommandKey, IMenuItem>();

            //Caricamento di tutti gli item dotati di shortcut e visibili
            foreach (ToolBase tb in toolBarManager.Tools)
            {
                if (tb.SharedProps.Shortcut == Shortcut.None)
                    continue;

                IMenuItem mi = tb as IMenuItem ?? tb.SharedProps.Tag as IMenuItem;
                if (mi == null || mi.CommandKey == CommandKey.Empty)
                    continue;
                // Assigning by indexer means a duplicate CommandKey does not throw; the tool seen
                // last replaces the earlier one.
                mActiveItems[mi.CommandKey] = mi;
            }

            foreach (UltraToolbar tb in toolBarManager.Toolbars)
            {
                if (!tb.Visible)
                    continue;
                foreach (ToolBase t in tb.Tools)
                {
                    // The check is the reverse of the first pass: tools with a shortcut were
                    // already taken from the manager's collection, whatever toolbar they are on.
                    if (t.SharedProps.Shortcut != Shortcut.None)
                        continue;

                    IMenuItem mi = t as IMenuItem ?? t.SharedProps.Tag as IMenuItem;
                    if (mi == null || mi.CommandKey == CommandKey.Empty)
                        continue;
                    mActiveItems[mi.CommandKey] = mi;
                }
            }

            toolBarManager.ToolbarModified += new ToolbarModifiedEventHandler(toolBarManager_ToolbarModified);
        }

        /// <summary>
        /// Handles only Maximized and ToolRemoved; every other change type leaves the index as it
        /// is. Both cases look only at tools without a shortcut, so items found through their
        /// shortcut stay indexed.
        /// </summary>
        private void toolBarManager_ToolbarModified(object sender, ToolbarModifiedEventArgs e)
        {
            switch (e.ToolbarChangeType)
            {
                case ToolbarChangeType.Maximized:
                    {
                        foreach (ToolBase tb in e.Toolbar.Tools)
                        {
                            if (tb.SharedProps.Shortcut != Shortcut.None)
                                continue;
                            IMenuItem mi = tb as IMenuItem ?? tb.SharedProps.Tag as IMenuItem;
                            if (mi == null || mi.CommandKey == CommandKey.Empty)
                                continue;
                            mActiveItems[mi.CommandKey] = mi;
                        }
                        break;
                    }
                case ToolbarChangeType.ToolRemoved:
                    {
                        // Collects the keys that were actually removed, so the rescan below runs
                        // only when the index really changed.
                        List<CommandKey> cmdsRemoved = new List<CommandKey>();
                        //Rimozione dalla collezione dei predefiniti gli item in oggetto
                        foreach (ToolBase tb in e.Toolbar.Tools)
                        {
                            if (tb.SharedProps.Shortcut != Shortcut.None)
                                continue;
                            IMenuItem mi = tb as IMenuItem ?? tb.SharedProps.Tag as IMenuItem;
                            if (mi == null || mi.CommandKey == CommandKey.Empty)
                                continue;
                            if (mActiveItems.Remove(mi.CommandKey))
                                cmdsRemoved.Add(mi.CommandKey);
                        }
                        // Removing a key can drop an item that another visible toolbar still
                        // holds. For example, if toolbars A and B both hold an item with key K and
                        // A is changed, K is removed and then added back from B. The rescan adds
                        // back every non-shortcut item on visible toolbars, not only the removed
                        // ones.
                        if (cmdsRemoved.Count > 0)
                        {
                            //Cerca, se ci sono, tra gli item da ricaricare
                            foreach (UltraToolbar tb in toolBarManager.Toolbars)
                            {
                                if (!tb.Visible)
                                    continue;
                                foreach (ToolBase t in tb.Tools)
                                {
                                    if (t.SharedProps.Shortcut != Shortcut.None)
                                        continue;

                                    IMenuItem mi = t as IMenuItem ?? t.SharedProps.Tag as IMenuItem;
                                    if (mi == null || mi.CommandKey == CommandKey.Empty)
                                        continue;
                                    mActiveItems[mi.CommandKey] = mi;
                                }
                            }
                        }

                        break;
                    }
            }
        }

        #endregion Actions

        #region Create UltraToolbar For Packages

        /// <summary>
        /// Returns a new MenuBuilder on each call. Each one is tied to this manager and the given
        /// command manager.
        /// </summary>
        public IMenuBuilder CreateBuilder(Jalnora.FrameworkDE.Commands.CommandManager manager)
        {
            return new MenuBuilder(this, manager);
        }

        #endregion Create UltraToolbar For Packages

        #region Dynamic Menu

        /// <summary>
        /// Requests waiting to run, keyed by menu and holding the package id. While this is
        /// non-null, the Idle handler is attached. It is read and written only under
        /// m_LockUpdateDynamic.
        /// </summary>
        private IDictionary<IDynamicMenuList, Guid> m_ToUpdateDynamic;
        private object m_LockUpdateDynamic = new object();

        /// <summary>
        /// Ignores ids whose item is not an IDynamicMenuList. Several requests for the same menu
        /// before the next idle merge into one entry that holds the package id of the latest
        /// request.
        /// </summary>
        public void UpdateDynamic(Guid packageId, string menuId)
        {
            IDynamicMenuList dynMenu = GetMenuItem(packageId, menuId) as IDynamicMenuList;
            if (dynMenu != null)
            {
                lock (m_LockUpdateDynamic)
                {
                    if (m_ToUpdateDynamic == null)
                    {
                        m_ToUpdateDynamic = new Dictionary<IDynamicMenuList, Guid>();
                        // The handler is attached only when the queue is created, so one idle pass
                        // runs every queued update, however many were requested.
                        Application.Idle += new EventHandler(Application_Idle_UpdateDynamic);
                    }
                    m_ToUpdateDynamic[dynMenu] = packageId;
                }
            }
        }

        /// <summary>
        /// Takes the queue and detaches under the lock, then runs the updates outside it. Any
        /// request made while updates run starts a new queue and attaches the handler again.
        /// </summary>
        private void Application_Idle_UpdateDynamic(object sender, EventArgs e)
        {
            IDictionary<IDynamicMenuList, Guid> toUpdateDynamic;
            lock (m_LockUpdateDynamic)
            {
                Application.Idle -= Application_Idle_UpdateDynamic;
                toUpdateDynamic = m_ToUpdateDynamic;
                m_ToUpdateDynamic = null;
            }

            if (toUpdateDynamic != null)
            {
                DynamicMenuData data = new DynamicMenuData();
                // Every menu in this batch gets the same data object, which carries the current
                // context data if there is any.
                if (LastContextData != null)
                {
                    data.Context = LastContextData;
                }
                foreach (KeyValuePair<IDynamicMenuList, Guid> pair in toUpdateDynamic)
                {
                    UpdateDynamicMenu(pair.Key, data, pair.Value);
                }
            }
        }

        /// <summary>
        /// Returns the first toolbar marked as the main menu bar, or null when there is none.
        /// </summary>
        internal UltraToolbar GetMainMenuBar()
        {
            foreach (UltraToolbar tb in toolBarManager.Toolbars)
                if (tb.IsMainMenuBar)
                    return tb;
            return null;
        }

        /// <summary>
        /// Runs the updaters for the package in the order the chain gives them. The first updater
        /// that returns true ends the chain, so later updaters do not run for that menu.
        /// </summary>
        internal void UpdateDynamicMenu(IDynamicMenuList dynMenu, DynamicMenuData data, Guid packageId)
        {
            if (dynMenu == null || dynMenuUpdManager == null)
                return;

            foreach (IDynamicMenuUpdater dmu in dynMenuUpdManager.CurrentChainOfUpdaters(packageId))
            {
                if (dmu.UpdateDynamicMenu(dynMenu, data))
                    break;
            }
        }
        #endregion Dynamic Menu

        #region Add UltraToolbar For Packages

        internal UltraToolbar CreateToolbar(Guid packageId, string name)
        {
            return toolBarManager.Toolbars.AddToolbar(GetToolbarKey(packageId, name));
        }

        private static string GetToolbarKey(Guid packageId, string name)
        {
            // The key is the default string form of the Guid, a hyphen, then the name. GetToolBar
            // rebuilds keys the same way, so the two must stay in step.
            return String.Format("{0}-{1}", packageId, name);
        }

        /// <summary>
        /// ComboList and ContextPopupMenu tools are registered in their tables before the duplicate
        /// check. The first one registered for a CommandKey stays. A registered tool can also be
        /// skipped below because a tool with the same Key is already in the manager.
        /// </summary>
        internal void AddToToolManager(ToolBase toolToAdd)
        {
            if (toolToAdd is ComboList)
            {
                ComboList cmb = (ComboList)toolToAdd;
                if (mHashMenuItems.Get(cmb.CommandKey) == null)
                    mHashMenuItems.Add(cmb.CommandKey, cmb);
            }

            if (toolToAdd is ContextPopupMenu)
            {
                ContextPopupMenu ctm = (ContextPopupMenu)toolToAdd;
                if (mHashContextMenus.Get(ctm.CommandKey) == null)
                    mHashContextMenus.Add(ctm.CommandKey, ctm);
            }

            // A linear scan over all tools by Key. An existing tool makes this call add nothing to
            // the manager.
            if (toolBarManager.Tools.Cast<ToolBase>().Any(tool => tool.Key == toolToAdd.Key))
                return;

            toolBarManager.Tools.Add(toolToAdd);
        }

        #endregion Add UltraToolbar For Packages

        #region Context Menus

        /// <summary>
        /// Written when a popup is shown and cleared on the first idle after it closes, so command
        /// handlers that run just after the closeup can still read it.
        /// </summary>
        static object m_ContextData;

        public static object LastContextData
        {
            get
            {
                object o = m_ContextData;
                return o;
            }
            set { m_ContextData = value; }
        }

        private readonly ObjectById<ContextPopupMenu> mHashContextMenus = new ObjectById<ContextPopupMenu>("Context Menu");

        static PopupMenuTool m_ActivePopupMenu;

        /// <summary>
        /// Reads the shared static field, so it reports a popup opened by any instance.
        /// </summary>
        public bool IsContextMenuOpen { get { return m_ActivePopupMenu != null; } }

        public void CloseContextMenu()
        {
            if (m_ActivePopupMenu != null)
                m_ActivePopupMenu.ClosePopup();
        }

        public void ShowContextMenu(Guid packageId, string menuId, Point screenPoint, object contextData)
        {
            InternalShowContextMenu(packageId, menuId, screenPoint, contextData);
        }

        /// <summary>
        /// The index counts only tools that are not hidden and are enabled. An index past the end
        /// picks the last such tool. For example, with A visible, B hidden and C visible, index 1
        /// picks C and index 5 also picks C. When no tool qualifies, nothing is activated.
        /// </summary>
        public void ShowContextMenu(Guid packageId, string menuId, Point screenPoint, object contextData, int activeItemIndex)
        {
            PopupMenuTool ctxPopup = InternalShowContextMenu(packageId, menuId, screenPoint, contextData);
            if (ctxPopup != null && activeItemIndex >= 0)
            {
                ToolBase toolToActivate = null;
                //Gets the visible active item with the index
                ToolBase lastToolActive = null;
                foreach (ToolBase toolBase in ctxPopup.Tools)
                {
                    if (toolBase.InstanceProps.Visible != DefaultableBoolean.False && toolBase.SharedProps.Enabled)
                    {
                        if (activeItemIndex == 0)
                        {
                            toolToActivate = toolBase;
                            break;
                        }
                        else
                        {
                            activeItemIndex--;
                            lastToolActive = toolBase;
                        }
                    }
                }

                if (toolToActivate == null)
                    toolToActivate = lastToolActive;

                ActivateContextMenu(toolToActivate);
            }
        }

        /// <summary>
        /// The menu is still shown when the key is missing or the tool is hidden or disabled; in
        /// that case nothing is activated.
        /// </summary>
        public void ShowContextMenu(Guid packageId, string menuId, Point screenPoint, object contextData, string activeItemKey)
        {
            PopupMenuTool ctxPopup = InternalShowContextMenu(packageId, menuId, screenPoint, contextData);
            if (ctxPopup != null && !String.IsNullOrEmpty(activeItemKey) && ctxPopup.Tools.Exists(activeItemKey))
            {
                //Gets the visible active item with the key
                ToolBase toolToActivate = ctxPopup.Tools[activeItemKey];
                if (toolToActivate.InstanceProps.Visible != DefaultableBoolean.False && toolToActivate.SharedProps.Enabled)
                    ActivateContextMenu(toolToActivate);
            }
        }

        /// <summary>
        /// Failures while activating or selecting are logged rather than thrown, so the popup stays
        /// open either way.
        /// </summary>
        private static void ActivateContextMenu(ToolBase toolToActivate)
        {
            if (toolToActivate != null)
            {
                try
                {
                    toolToActivate.IsActiveTool = true;
                    toolToActivate.AccessibilityObject.Select(AccessibleSelection.TakeSelection);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Closes any open popup, then stores the context data before ShowPopup so that code
        /// running while the menu is shown can read it. Returns null when no popup has that command
        /// key or showing it threw.
        /// </summary>
        private PopupMenuTool InternalShowContextMenu(Guid packageId, string menuId, Point screenPoint, object contextData)
        {
            if (m_ActivePopupMenu != null)
                m_ActivePopupMenu.ClosePopup();

            m_ContextData = contextData;

            m_ActivePopupMenu = null;
            try
            {
                m_ActivePopupMenu = mHashContextMenus.Get(new CommandKey(packageId, menuId));
                if (m_ActivePopupMenu != null)
                {
                    // Cancels a clear still waiting from an earlier closeup. Without this, the
                    // next idle would wipe the context data that was just set.
                    Application.Idle -= new EventHandler(Application_Idle);
                    m_ActivePopupMenu.AfterToolCloseup += new ToolDropdownEventHandler(MenuManager_AfterToolCloseup);
                    m_ActivePopupMenu.ShowPopup(screenPoint);
                }
            }
            catch (Exception ex)
            {
                // On failure, both shared fields are reset, so IsContextMenuOpen is false and no
                // stale context data is left.
                m_ContextData = null;
                m_ActivePopupMenu = null;
                ExceptionManager.LogException(ex);
            }
            return m_ActivePopupMenu;
        }

        public event EventHandler AfterMenuClose;

        /// <summary>
        /// Clearing the context data is left to the next idle, not done here. The handler detaches
        /// itself, so each show leaves at most one subscription. AfterMenuClose is raised with a
        /// null sender and null args.
        /// </summary>
        void MenuManager_AfterToolCloseup(object sender, ToolDropdownEventArgs e)
        {
            Application.Idle += new EventHandler(Application_Idle);

            e.Tool.AfterToolCloseup -= MenuManager_AfterToolCloseup;
            if (AfterMenuClose != null)
                AfterMenuClose(null, null);
            m_ActivePopupMenu = null;
        }

        /// <summary>
        /// A one-shot handler: it clears the shared context data and then removes itself.
        /// </summary>
        private static void Application_Idle(object sender, EventArgs e)
        {
            m_ContextData = null;
            Application.Idle -= Application_Idle;
        }

        /// <summary>
        /// Looks first for a tool keyed by the plain menuId, then for one keyed
        /// "menuId::packageId", then in the combo list table. If a tool with a matching key is
        /// found but is not an IMenuItem, the result is null and the later steps are not tried.
        /// </summary>
        public IMenuItem GetMenuItem(Guid packageId, string menuId)
        {
            if (toolBarManager.Tools.Exists(menuId))
                return toolBarManager.Tools[menuId] as IMenuItem;

            string cmdKey = menuId + "::" + packageId;
            if (toolBarManager.Tools.Exists(cmdKey))
                return toolBarManager.Tools[cmdKey] as IMenuItem;

            return mHashMenuItems.Get(new CommandKey(packageId, menuId));
        }

        /// <summary>
        /// Same lookup order as GetMenuItem, except that the cast is to IMenuList and the fallback
        /// is the context menu table.
        /// </summary>
        public IMenuList GetMenuItemContext(Guid packageId, string menuId)
        {
            if (toolBarManager.Tools.Exists(menuId))
                return toolBarManager.Tools[menuId] as IMenuList;

            string cmdKey = menuId + "::" + packageId;
            if (toolBarManager.Tools.Exists(cmdKey))
                return toolBarManager.Tools[cmdKey] as IMenuList;

            return mHashContextMenus.Get(new CommandKey(packageId, menuId));
        }

        public ContextPopupMenu GetContextMenu(Guid packageId, string menuId)
        {
            return mHashContextMenus.Get(new CommandKey(packageId, menuId));
        }

        public IEnumerable<ContextPopupMenu> ContextMenus
        {
            get { return mHashContextMenus.GetAll(); }
        }

        #endregion Context Menus

        #region Generic Toolbar

        /// <summary>
        /// Exceptions are logged and turned into a null result, as is a key that is not present.
        /// </summary>
        internal UltraToolbar GetToolBar(Guid packageId, string name)
        {
            try
            {
                string key = GetToolbarKey(packageId, name);
                if (toolBarManager.Toolbars.Exists(key))
                    return toolBarManager.Toolbars[key];
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
            return null;
        }

        /// <summary>
        /// The new toolbar starts hidden and docked at the top. GxToolbar wraps it together with
        /// this manager and the item limit.
        /// </summary>
        public IMenuList AddToolbar(Guid packageId, string name, int maxItems)
        {
            UltraToolbar toolbar = CreateToolbar(packageId, name);
            toolbar.Visible = false;
            toolbar.Reposition(DockedPosition.Top, 0, 4);

            return new GxToolbar(toolbar, this, maxItems);
        }

        #endregion Generic Toolbar

        #region Static Methods

        /// <summary>
        /// Does nothing when either side is null. The flags become explicit True or False and never
        /// Default, so they always override inherited values. The source text is stored in the
        /// destination Tag.
        /// </summary>
        internal static void MergeAppearances(IAppearance source, Infragistics.Win.Appearance dest)
        {
            if (source != null && dest != null)
            {
                dest.BackColor = source.BackColor;
                dest.BackColor2 = source.BackColor2;
                dest.BorderColor = source.BorderColor;
                dest.BorderColor3DBase = source.BorderColor3DBase;
                dest.FontData.Bold = source.FontBold ? DefaultableBoolean.True : DefaultableBoolean.False;
                dest.ForeColor = source.FontColor;
                dest.FontData.Italic = source.FontItalic ? DefaultableBoolean.True : DefaultableBoolean.False;
                dest.FontData.SizeInPoints = source.FontSizeInPoints;
                dest.FontData.Strikeout = source.FontStrikeout ? DefaultableBoolean.True : DefaultableBoolean.False;
                dest.FontData.Underline = source.FontUnderline ? DefaultableBoolean.True : DefaultableBoolean.False;
                dest.Image = source.Image;
                dest.Tag = source.Text;
            }
        }

        #endregion Static Methods

        #region Internal Hashtables of MenuItems

        /// <summary>
        /// Filled only with ComboList tools in AddToToolManager; GetMenuItem uses it as its last
        /// fallback.
        /// </summary>
        private readonly ObjectById<IMenuItem> mHashMenuItems = new ObjectById<IMenuItem>("Menu Item");

        #endregion Internal Hashtables of MenuItems

        //HANDLE COMMAND
        #region HANDLE COMMAND

        public bool TryExecuteMenuActionByShortcut(int keyCode, Keys modifierKeys)
        {
            // Delegates to the toolbar manager, which decides whether a menu action matches this
            // key combination.
            return toolBarManager.TryExecuteMenuActionByShortcut(keyCode, modifierKeys);
        }
        #endregion
    }

    /// <summary>
    /// A plain menu or toolbar item. The key, command key and group flag are fixed at construction;
    /// the text, tag and image can change. Clicks are raised only through OnClick.
    /// </summary>
    public class ToolbarItem : IMenuListItem, IMenuItem
    {
        readonly string key;
        object obj;
        string text;
        Image icon;
        readonly CommandKey cmdkey;
        readonly bool isFirstInGroup;

        //PROPS
        #region PROPS

        public Image Image
        {
            get { return icon; }
            set { icon = value; }
        }

        public bool IsFirstInGroup
        {
            get { return isFirstInGroup; }
        }
        #endregion

        //ACTIONS
        #region ACTIONS
        /// <summary>
        /// Raised when the item has been clicked on.
        /// </summary>
        public event EventHandler ItemClick;

        /// <summary>
        /// Forces the item to be clicked on.
        /// </summary>
        public virtual void OnClick()
        {
            // The event is raised with null event args; a handler that reads them must allow for
            // that.
            if (ItemClick != null)
                ItemClick(this, null);
        }
        #endregion

        //CONSTRUCTORS
        #region CONSTRUCTORS

        public ToolbarItem(string key, string text, object tag)
            : this(key, text, tag, CommandKey.Empty)
        {
        }

        /// <summary>
        /// Every constructor ends in the five-argument one. The overloads without a CommandKey use
        /// CommandKey.Empty, and the index in MenuManager skips items with that key.
        /// </summary>
        public ToolbarItem(string key, string text, object tag, bool isFirstInGroup)
            : this(key, text, tag, CommandKey.Empty, isFirstInGroup)
        {
        }

        /// <summary>
        /// The CommandKey's Name becomes the string key as well.
        /// </summary>
        public ToolbarItem(CommandKey key, string text, object tag)
            : this(key.Name, text, tag, key)
        {
        }

        public ToolbarItem(CommandKey key, string text, object tag, bool isFirstInGroup)
            : this(key.Name, text, tag, key, isFirstInGroup)
        {
        }

        public ToolbarItem(string key, string text, object tag, CommandKey cmdkey)
            : this(key, text, tag, cmdkey, false)
        {
        }

        public ToolbarItem(string key, string text, object tag, CommandKey cmdkey, bool isFirstInGroup)
        {
            this.key = key;
            this.text = text;
            obj = tag;
            this.cmdkey = cmdkey;
            this.isFirstInGroup = isFirstInGroup;
            // Items start enabled unless the caller turns them off.
            Enabled = true;
        }
        #endregion

        //IMenuItem Members
        #region IMenuItem Members

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public bool Enabled
        {
            get;
            set;
        }
        #endregion

        //IToolbarItem Members
        #region IToolbarItem Members

        public string Key
        {
            get { return key; }
        }

        public object Tag
        {
            get { return obj; }
            set { obj = value; }
        }

        public CommandKey CommandKey
        {
            get { return cmdkey; }
        }
        #endregion
    }
}
