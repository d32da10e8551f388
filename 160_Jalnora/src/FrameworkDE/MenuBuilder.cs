/*
 * Gathers menu, command and group definitions from packages, each paired with the resolver that
 * turns its names into strings, images and package GUIDs. AddMenus only queues these definitions
 * in static lists. BuildMenus then consumes them in three passes: commands become Infragistics
 * tools keyed by package GUID and id; groups are read and merged by key into MenuCollection trees;
 * menus are read, sorted and turned into the main menu bar, toolbars and context menus that refer
 * to those tools. Each static list is set to null once its pass consumes it, so AddMenus must come
 * before BuildMenus. Popups and context menus re-query their commands just before they drop down,
 * and captions without an access key get one after building.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Commands;

using Infragistics.Win.UltraWinToolbars;

using buildTools = Jalnora.Architecture.Common.Packages;
using definitionsLight = Jalnora.Packages.Definition;
using uiPublic = Jalnora.Architecture.UI.Framework;

namespace Jalnora.FrameworkDE
{
    /// <summary>
    /// Loads and builds both Toobars, Menubars and Context Menus.
    /// </summary>
    internal class MenuBuilder : buildTools.IMenuBuilder
    {
        /// <summary>
        /// Receives every created tool, popup and context menu, and is asked for toolbars and
        /// dynamic-menu updates.
        /// </summary>
        private readonly MenuManager m_MenuManager;
        /// <summary>
        /// Used for global invokers on each command and for the command queries made before a menu
        /// drops down.
        /// </summary>
        private readonly CommandManager m_CommandManager;
        /// <summary>
        /// Read once from the menu manager in the constructor; all menubar-type definitions add
        /// their children here.
        /// </summary>
        private readonly UltraToolbar m_MainMenuBar;

        /// <summary>
        /// Each entry pairs one AddMenus call's resolver with its definitions. The lists are
        /// static, so they are shared by every MenuBuilder instance, and BuildMenus sets each to
        /// null after using it.
        /// </summary>
        private static List<KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.Menu>>> menuDefinitions;
        private static List<KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.CommandDefinition>>> commandDefinitions;
        private static List<KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.Group>>> groupDefinitions;

        /// <summary>
        /// Gets a fresh random GUID once per process. ReadMenus gives every menubar-type menu this
        /// key, so menubars from all packages merge into one collection whatever package they
        /// declare.
        /// </summary>
        private static readonly CommandKey MenubarID = new CommandKey(Guid.NewGuid(), "MenubarID");

        /// <summary>
        /// Also sets the static command manager used by every DynamicListTool, not just those built
        /// here.
        /// </summary>
        public MenuBuilder(MenuManager manager, CommandManager commandManager)
        {
            m_MenuManager = manager;
            m_MainMenuBar = manager.GetMainMenuBar();
            m_CommandManager = commandManager;

            // give menu builder commandManager for new DynamicToolsAPI
            DynamicListTool.CommandManager = commandManager;
        }

        /// <summary>
        /// Reads the "package" property of any definition. An empty value gives the resolver's
        /// default GUID. A value starting with '#' is resolved by name without the '#', so "#Core"
        /// asks the resolver for "Core". Any other value must be GUID text, because the Guid
        /// constructor throws FormatException otherwise.
        /// </summary>
        private static Guid GetPackage(object n, buildTools.IMenuResolver res)
        {
            string p = PropertyAccessor.GetValueString(n, "package");
            if (p.Length == 0)
            {
                return res.GetDefaultGuid();
            }
            else
            {
                if (p[0] == '#')
                {
                    return res.GetGuid(p.Substring(1));
                }
                else
                {
                    return new Guid(p);
                }
            }
        }

        /// <summary>
        /// Maps the shortcut text to a WinForms Shortcut by case-insensitive enum name, so "ctrls"
        /// gives Shortcut.CtrlS. A missing value, or text that Enum.Parse rejects, gives
        /// Shortcut.None instead of an exception.
        /// </summary>
        private static Shortcut GetShortcut(definitionsLight.CommandDefinition n)
        {
            string s = n.shortcut;

            if (string.IsNullOrEmpty(s))
            {
                return Shortcut.None;
            }
            try
            {
                return (Shortcut)Enum.Parse(typeof(Shortcut), s, true);
            }
            catch
            {
                return Shortcut.None;
            }
        }

        /// <summary>
        /// Looks up the caption through the resolver, preferring resourceId and falling back to id
        /// when resourceId is null or empty.
        /// </summary>
        private static string GetName(definitionsLight.CommandDefinition commandDef, buildTools.IMenuResolver res)
        {
            string id = EmptyIfNull(commandDef.resourceId);
            if (id.Length == 0)
            {
                id = EmptyIfNull(commandDef.id);
            }
            return res.GetString(id);
        }

        private static string GetName(definitionsLight.Menu menu, buildTools.IMenuResolver res)
        {
            return res.GetString(menu.id);
        }
        /// <summary>
        /// A popup's caption comes from its name, or from its id when the name is null or empty.
        /// </summary>
        private static string GetName(definitionsLight.Popup popup, buildTools.IMenuResolver res)
        {
            string id = EmptyIfNull(popup.name);
            if (id.Length == 0)
            {
                id = EmptyIfNull(popup.id);
            }
            return res.GetString(id);
        }

        private static string GetName(definitionsLight.Group group, buildTools.IMenuResolver res)
        {
            return res.GetString(group.id);
        }

        private static string EmptyIfNull(string val)
        {
            return val == null ? "" : val;
        }

        /// <summary>
        /// Tool keys prefer the id. Without one, the resolved caption is used with '&amp;' removed,
        /// so a caption "&amp;Edit" gives the key "Edit".
        /// </summary>
        internal static string GetKey(definitionsLight.Group n, buildTools.IMenuResolver res)
        {
            if (!string.IsNullOrEmpty(n.id))
            {
                return n.id;
            }
            else
            {
                return GetName(n, res).Replace("&", "");
            }
        }

        internal static string GetKey(definitionsLight.Popup n, buildTools.IMenuResolver res)
        {
            if (!string.IsNullOrEmpty(n.id))
            {
                return n.id;
            }
            else
            {
                return GetName(n, res).Replace("&", "");
            }
        }

        /// <summary>
        /// Every menubar gets the same key, the text of MenubarID's GUID, whatever its own id.
        /// </summary>
        internal static string GetKey(definitionsLight.Menu n, buildTools.IMenuResolver res)
        {
            if (n.type == definitionsLight.MenuType.menubar)
            {
                return MenubarID.Package.ToString();
            }
            else if (!string.IsNullOrEmpty(n.id))
            {
                return n.id;
            }
            else
            {
                return GetName(n, res).Replace("&", "");
            }
        }

        /// <summary>
        /// Chooses the image key and index and asks the resolver for the image in the command's
        /// package; the resolver may return null, and the caller then sets no appearance.
        /// </summary>
        private static System.Drawing.Image GetImage(definitionsLight.CommandDefinition n, buildTools.IMenuResolver res)
        {
            // Without an explicit image name, the command id is used as the image key.
            string data = n.image ?? n.id;
            string key = data;
            int index = 0;
            if (n.imageIndexSpecified) { index = n.imageIndex; }
            if (n.imageTypeSpecified && n.imageType == definitionsLight.CommandDefinitionImageType.Standard)
            {
                // if an imageType "Standard" is specified, it means that 
                // this is a framework image, so we force the resource search
                // in the FrameworkDE package
                index = -1;
            }
            return res.GetImage(GetPackage(n, res), key, index);
        }

        /// <summary>
        /// Turns collection items into tools. Command items are looked up in hashComm by package
        /// and refid, so commands that were never created (unknown refid, unsupported type or
        /// filtered by product tags) are dropped without error. Nested collections go through
        /// CreatePopup. The out list collects the keys of tools that must start a visual group. The
        /// result is empty when items is null or empty.
        /// </summary>
        private ToolBase[] CreateMenuChildren(
            ICollection<MenuCollectionItem> items,
            ObjectById<ToolBase> hashComm,
            out ICollection<string> groupsFirstItemsKeys)
        {
            List<ToolBase> children = new List<ToolBase>();

            groupsFirstItemsKeys = new List<string>();

            if (items != null && items.Count > 0)
            {
                MenuCollectionItem lastItem = null;

                foreach (MenuCollectionItem n in items)
                {
                    ToolBase toolBase = null;

                    definitionsLight.Command command = n.Definition as definitionsLight.Command;

                    if (command != null)
                    {
                        Guid package = GetPackage(command, n.Resolver);
                        toolBase = hashComm.Get(new CommandKey(package, command.refid));

                        if (toolBase != null)
                        {
                            // Checkbox-style commands show only their text in menus.
                            if (command.style == definitionsLight.CommandStyle.CheckBox)
                            {
                                toolBase.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyInMenus;
                            }

                            // The initial visibility is applied only when the tool already belongs
                            // to a toolbars manager.
                            if (command.initVisibleSpecified && toolBase.ToolbarsManager != null)
                            {
                                toolBase.CustomizedVisible = (command.initVisible ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False);
                            }
                        }
                    }
                    else
                    {
                        // CreatePopup builds a tool only for collections whose definition is a
                        // Popup, unless the collection's Tag already holds one; otherwise nothing
                        // is added for this item.
                        MenuCollection collection = n as MenuCollection;

                        if (collection != null)
                        {
                            toolBase = CreatePopup(hashComm, collection);
                        }
                    }

                    if (toolBase != null)
                    {
                        children.Add(toolBase);

                        // An item starts a group if it is flagged first in its group, or if the
                        // item before it ended one. lastItem is updated even for items that
                        // produced no tool, so a dropped last-in-group item still makes the next
                        // tool start a group.
                        if (n.IsFirstInGruop || (lastItem != null && lastItem.IsLastInGruop))
                        {
                            groupsFirstItemsKeys.Add(toolBase.Key);
                        }
                    }

                    lastItem = n;
                }
            }

            return children.ToArray();
        }

        /// <summary>
        /// Caches the built tool in popup.Tag, so a collection reached again returns the same tool
        /// instead of registering a second one.
        /// </summary>
        private ToolBase CreatePopup(ObjectById<ToolBase> hashComm, MenuCollection popup)
        {
            ToolBase toolDropdown = popup.Tag as ToolBase;

            if (toolDropdown == null)
            {
                if (popup.Definition is definitionsLight.Popup)
                {
                    definitionsLight.Popup p = (definitionsLight.Popup)popup.Definition;
                    string key = GetKey(p, popup.Resolver);

                    ICollection<string> groupsFirstItemsKeys;

                    ToolBase[] children = CreateMenuChildren(popup.Items, hashComm, out groupsFirstItemsKeys);

                    ListTool list;
                    // Dynamic popups get a DynamicListTool whose command key is this package plus
                    // the popup key. UpdateDynamicMenu is called back to fill it.
                    // autoManageVisibility is true unless explicitly set false.
                    if (p.dynamicSpecified && p.dynamic)
                    {
                        Guid package = GetPackage(popup, popup.Resolver);
                        bool autoManageVisibility = !p.autoManageVisibilitySpecified || p.autoManageVisibility;

                        if (p.contextSpecified)
                        {
                            list = new DynamicListTool(key, new CommandKey(package, key), UpdateDynamicMenu, p.context.ToString(), autoManageVisibility);
                        }
                        else
                        {
                            list = new DynamicListTool(key, new CommandKey(package, key), UpdateDynamicMenu, autoManageVisibility);
                        }
                    }
                    else
                    {
                        list = new ListTool(key);
                    }
                    // Lets the popup re-query its commands each time it opens.
                    list.BeforeToolDropdown += new BeforeToolDropdownEventHandler(BeforeMenuDropdown);
                    if (children.Length > 0)
                    {
                        list.AddToolRange(children);

                        foreach (string itemKey in groupsFirstItemsKeys)
                        {
                            // Keys are looked up in the list's own Tools, which now holds the
                            // children just added.
                            list.Tools[itemKey].InstanceProps.IsFirstInGroup = true;
                        }
                    }
                    toolDropdown = list;

                    toolDropdown.SharedProps.Caption = GetName(p, popup.Resolver);
                    toolDropdown.SharedProps.Category = "Common";
                    toolDropdown.SharedProps.ToolTipText = toolDropdown.SharedProps.Caption;

                    // Registering with the tool manager is what later lets CreateMenuBar add this
                    // popup by key alone.
                    m_MenuManager.AddToToolManager(toolDropdown);

                    popup.Tag = toolDropdown;
                }
            }

            return toolDropdown;
        }

        /// <summary>
        /// Builds the context data for a dynamic menu and lets the menu manager fill the menu for
        /// the command key's package. A context of "All" uses the navigator's current selection
        /// when a navigator service exists. Any other context, or none, leaves the data's context
        /// unset.
        /// </summary>
        private void UpdateDynamicMenu(DynamicListTool dynMenu)
        {
            if (dynMenu == null)
            {
                return;
            }

            uiPublic.Controls.DynamicMenuData data = new uiPublic.Controls.DynamicMenuData();

            // if LastContextData is not null we use it to create the context
            // data, otherwise we do it as usual
            if (MenuManager.LastContextData != null)
            {
                data.Context = MenuManager.LastContextData;
            }
            else if (dynMenu.Context.Length > 0)
            {
                if (dynMenu.Context == Jalnora.Packages.Definition.PopupContext.All.ToString())
                {
                    uiPublic.Services.INavigatorService navService = uiPublic.Services.UIServices.Navigator;
                    if (navService != null)
                    {
                        data.Context = navService.GetNavigator().CurrentSelection;
                    }
                }
            }

            m_MenuManager.UpdateDynamicMenu(dynMenu, data, dynMenu.CommandKey.Package);
        }

        /// <summary>
        /// Before a popup opens, it gathers every command key beneath it and asks the command
        /// manager to query them, so their states are current. DirtyMetrics forces a relayout,
        /// because captions or visibility may have changed. Nothing happens when no keys were
        /// found.
        /// </summary>
        private void BeforeMenuDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            BasePopupMenuTool basePopupMenu = sender as BasePopupMenuTool;

            if (basePopupMenu == null)
            {
                return;
            }
            Dictionary<CommandKey, object> commandTags = new Dictionary<CommandKey, object>();
            AddMenuCommandKeys(basePopupMenu, commandTags);

            if (commandTags.Count > 0)
            {
                m_CommandManager.QueryCommands(commandTags.Keys);

                basePopupMenu.DirtyMetrics();
            }
        }

        /// <summary>
        /// Walks menu items recursively, using the dictionary as a set of keys. When an item's
        /// command key is already present, its sub-items are not walked again. Items with an empty
        /// key, or that are not IMenuItem, are still descended into if they are lists.
        /// </summary>
        private void AddMenuCommandKeys(uiPublic.Controls.IMenuList menu, Dictionary<CommandKey, object> commands)
        {
            foreach (object tool in menu.Items)
            {
                uiPublic.Controls.IMenuItem menuItem = tool as uiPublic.Controls.IMenuItem;

                bool addAllSubmenus = true;

                if (menuItem != null && menuItem.CommandKey != CommandKey.Empty)
                {
                    if (commands.ContainsKey(menuItem.CommandKey))
                    {
                        addAllSubmenus = false;
                    }
                    else
                    {
                        commands.Add(menuItem.CommandKey, null);
                    }
                }

                if (addAllSubmenus)
                {
                    uiPublic.Controls.IMenuList menuList = tool as uiPublic.Controls.IMenuList;

                    if (menuList != null)
                    {
                        AddMenuCommandKeys(menuList, commands);
                    }
                }
            }
        }

        /// <summary>
        /// Converts raw definition objects into collection items: commands become leaf items,
        /// groups go through ReadGroup (which may merge into a registered group), and popups
        /// recurse through ReadPopup. Objects of any other type are skipped. Returns null, not an
        /// empty list, for null or empty input, and callers check for null.
        /// </summary>
        private IEnumerable<MenuCollectionItem> ReadMenuChildren(
            ICollection items,
            ObjectById<MenuCollection> hashGroup,
            buildTools.IMenuResolver res,
            bool cloneGroups)
        {
            List<MenuCollectionItem> ret = null;

            if (items != null && items.Count > 0)
            {
                ret = new List<MenuCollectionItem>();

                foreach (object obj in items)
                {
                    definitionsLight.Command c = obj as definitionsLight.Command;
                    if (c != null)
                    {
                        ret.Add(new MenuCollectionItem(c, res));
                        continue;
                    }

                    MenuCollection m;

                    definitionsLight.Group g = obj as definitionsLight.Group;
                    if (g != null)
                    {
                        m = ReadGroup(g, hashGroup, res, cloneGroups);
                        ret.Add(m);
                        continue;
                    }

                    definitionsLight.Popup p = obj as definitionsLight.Popup;
                    if (p != null)
                    {
                        m = ReadPopup(p, hashGroup, res, cloneGroups);
                        ret.Add(m);
                        continue;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads the popup's children with the same group table and cloning flag, so groups nested
        /// in a popup are resolved the same way as at top level.
        /// </summary>
        private MenuCollection ReadPopup(
            definitionsLight.Popup popup,
            ObjectById<MenuCollection> hashGroup,
            buildTools.IMenuResolver res,
            bool cloneGroups)
        {
            IEnumerable<MenuCollectionItem> children = ReadMenuChildren(popup.Items, hashGroup, res, cloneGroups);

            MenuCollection popupCollection = new MenuCollection(popup, res, children);

            return popupCollection;
        }

        /// <summary>
        /// Creates one tool per command definition and registers it under its package and id in
        /// hashComm, the tool manager and the command manager's global invokers. Definitions whose
        /// tags the product does not support are skipped, as are types CreateTool does not know.
        /// Returns at once on null input.
        /// </summary>
        private void CreateCommands(
            IEnumerable<definitionsLight.CommandDefinition> commands,
            ObjectById<ToolBase> hashComm,
            buildTools.IMenuResolver res)
        {
            if (commands == null)
            {
                return;
            }

            foreach (var commandDefinition in commands)
            {
                if (!Jalnora.Architecture.UI.Framework.Services.UIServices.ProductInfo.Support(commandDefinition.tags))
                {
                    continue;
                }

                Guid package = GetPackage(commandDefinition, res);
                string name = commandDefinition.id;
                CommandKey cmdKey = new CommandKey(package, name);

                ToolBase tool = CreateTool(commandDefinition, cmdKey);

                if (tool != null)
                {
                    tool.SharedProps.Caption = GetName(commandDefinition, res);
                    tool.SharedProps.Category = "Common";
                    tool.SharedProps.Shortcut = GetShortcut(commandDefinition);

                    // TransformCommand only if the product info is available
                    if (Jalnora.Architecture.UI.Framework.Services.UIServices.IsProductInfoAvailable)
                    {
                        Jalnora.Architecture.UI.Framework.Services.UIServices.ProductInfo.TransformCommand(commandDefinition);
                    }

                    System.Drawing.Image image = GetImage(commandDefinition, res);
                    if (image != null)
                    {
                        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
                        appearance.Image = image;
                        tool.SharedProps.AppearancesSmall.Appearance = appearance;
                    }

                    hashComm.Add(cmdKey, tool);

                    m_MenuManager.AddToToolManager(tool);

                    // Wires the tool's "ToolClick" event to the command key, passing the
                    // definition's context text when one is specified and null otherwise.
                    m_CommandManager.AddGlobalInvoker(cmdKey, tool, "ToolClick",
                        commandDefinition.contextSpecified ? commandDefinition.context.ToString() : null,
                        tool.SharedProps.Caption);
                }
            }
        }

        /// <summary>
        /// Maps the definition type to a tool class. The tool name joins id and package, so "Open"
        /// in package G becomes "Open::G", which keeps equal ids from different packages distinct.
        /// A missing type or button gives a MenuButton. Types not listed return null, and the
        /// caller skips them.
        /// </summary>
        private static ToolBase CreateTool(Jalnora.Packages.Definition.CommandDefinition commandDefinition, CommandKey cmdKey)
        {
            definitionsLight.CommandDefinitionType cmdType = commandDefinition.type;
            string name = cmdKey.Name + "::" + cmdKey.Package;

            if (!commandDefinition.typeSpecified || cmdType == definitionsLight.CommandDefinitionType.button)
            {
                return new MenuButton(name, cmdKey);
            }

            switch (cmdType)
            {
                case definitionsLight.CommandDefinitionType.edit:
                    return new TextButton(name, cmdKey);
                case definitionsLight.CommandDefinitionType.check:
                    return new StateButton(name, cmdKey);
                case definitionsLight.CommandDefinitionType.color:
                    return new ColorPicker(name, cmdKey);
                case definitionsLight.CommandDefinitionType.fontlist:
                    return new FontList(name, cmdKey);
                case definitionsLight.CommandDefinitionType.combo:
                    ComboList doubleList = new ComboList(name, cmdKey);

                    // Only values whose data and text are both non-empty become combo entries.
                    definitionsLight.ValuesValue[] values = commandDefinition.Values;
                    if (values != null)
                    {
                        foreach (definitionsLight.ValuesValue value in values)
                        {
                            string key = value.data;
                            string text = value.text;
                            if (key.Length > 0 && text.Length > 0)
                            {
                                doubleList.ValueList.ValueListItems.Add(key, text);
                            }
                        }
                    }

                    if (commandDefinition.widthSpecified)
                    {
                        // The width from the definition is scaled for the screen DPI before use.
                        doubleList.SharedProps.Width = ScreenDPI.ScaleWidth((int)commandDefinition.width);
                    }

                    return doubleList;
            }

            return null;
        }

        /// <summary>
        /// Reads top-level groups without cloning. A group whose key is already registered has its
        /// children merged into the registered collection. Any other group is registered under its
        /// key, which may be a random one.
        /// </summary>
        private void ReadGroups(IEnumerable<definitionsLight.Group> groups, ObjectById<MenuCollection> hashGroup,
            buildTools.IMenuResolver res)
        {
            if (groups == null)
            {
                return;
            }

            foreach (definitionsLight.Group g in groups)
            {
                bool merged;
                CommandKey cmdKey;
                MenuCollection newGroup = ReadGroup(g, hashGroup, res, false, out cmdKey, out merged);
                if (!merged)
                {
                    hashGroup.Add(cmdKey, newGroup);
                }
            }
        }

        /// <summary>
        /// Overload for nested groups that discards the key and merged flag. Only ReadGroups
        /// registers groups, so a group first met inside a menu or popup is never added to
        /// hashGroup.
        /// </summary>
        private MenuCollection ReadGroup(definitionsLight.Group group, ObjectById<MenuCollection> hashGroup,
            buildTools.IMenuResolver res, bool clone)
        {
            CommandKey outVal;
            bool ignoreMe;
            return this.ReadGroup(group, hashGroup, res, clone, out outVal, out ignoreMe);
        }

        /// <summary>
        /// Groups are matched by refid, or by id when refid is null or empty. When both are null
        /// the key is Empty, which never matches, and a random key is made so the group stays
        /// separate. When a match is found with clone set, a new collection is created with this
        /// definition and the registered group's resolver and items; the new children are then
        /// appended.
        /// </summary>
        private MenuCollection ReadGroup(definitionsLight.Group group, ObjectById<MenuCollection> hashGroup,
            buildTools.IMenuResolver res, bool clone, out CommandKey cmdKey, out bool merged)
        {
            Guid package = GetPackage(group, res);

            IEnumerable<MenuCollectionItem> children =
                ReadMenuChildren(group.Items, hashGroup, res, clone);

            MenuCollection groupCollection;
            string reference = string.IsNullOrEmpty(group.refid) ? group.id : group.refid;
            cmdKey = reference == null ? CommandKey.Empty : new CommandKey(package, reference);

            if (!cmdKey.Equals(CommandKey.Empty) &&
                (groupCollection = hashGroup.Get(cmdKey)) != null)
            {
                if (clone)
                {
                    groupCollection = new MenuCollection(group, groupCollection.Resolver, groupCollection.Items);
                }

                if (children != null)
                {
                    foreach (MenuCollectionItem n in children)
                    {
                        groupCollection.Items.Add(n);
                    }
                }

                // group found and merged
                merged = true;
            }
            else
            {
                if (cmdKey == CommandKey.Empty)
                {
                    cmdKey = new CommandKey(package, Guid.NewGuid().ToString());
                }

                // group created for the first time
                groupCollection = new MenuCollection(group, res, children);
                merged = false;
            }

            return groupCollection;
        }

        /// <summary>
        /// Sorts each collection once, skipping those already sorted. Groups are sorted with
        /// lockPopups true and menus with false.
        /// </summary>
        private static void SortMenuCollections(IEnumerable<MenuCollection> menuCollections, bool lockPopups)
        {
            if (menuCollections == null)
            {
                return;
            }
            foreach (MenuCollection n in menuCollections)
            {
                if (!n.Sorted)
                {
                    n.SortItems(lockPopups);
                }
            }
        }

        /// <summary>
        /// Reads each menu's children with cloning on. A referenced group therefore gets a new
        /// collection carrying this reference's definition, not the registered group object itself.
        /// Menus sharing a key, including every menubar, are merged: the first menu's definition
        /// and resolver stay and later children are appended. Menus without an id get a random key
        /// and never merge.
        /// </summary>
        private void ReadMenus(IEnumerable<definitionsLight.Menu> menus, ObjectById<MenuCollection> hashMenu,
            ObjectById<MenuCollection> hashGroup, buildTools.IMenuResolver res)
        {
            if (menus == null)
            {
                return;
            }

            foreach (definitionsLight.Menu m in menus)
            {
                IEnumerable<MenuCollectionItem> children =
                    ReadMenuChildren(m.Items, hashGroup, res, true);

                Guid package = GetPackage(m, res);

                CommandKey cmdKey;
                if (m.type == definitionsLight.MenuType.menubar)
                {
                    cmdKey = MenubarID;
                }
                else
                {
                    cmdKey = m.id == null ? CommandKey.Empty : new CommandKey(package, m.id);
                }

                MenuCollection createdMenu;

                if (cmdKey != CommandKey.Empty &&
                    (createdMenu = hashMenu.Get(cmdKey)) != null)
                {
                    // menu exists with the same id
                    if (children != null)
                    {
                        foreach (MenuCollectionItem n in children)
                        {
                            createdMenu.Items.Add(n);
                        }
                    }
                    continue;
                }

                createdMenu = new MenuCollection(m, res, children);

                if (cmdKey == CommandKey.Empty)
                {
                    cmdKey = new CommandKey(package, Guid.NewGuid().ToString());
                }

                // menu created for the first time
                hashMenu.Add(cmdKey, createdMenu);
            }
        }

        /// <summary>
        /// Only collections whose definition is a Menu are built; each is dispatched by its type.
        /// Menubar children are skipped when there is no main menu bar.
        /// </summary>
        private void CreateMenus(IEnumerable<MenuCollection> menus, ObjectById<ToolBase> hashComm)
        {
            foreach (MenuCollection n in menus)
            {
                definitionsLight.Menu menuDef = n.Definition as definitionsLight.Menu;

                if (menuDef != null)
                {
                    ICollection<string> groupsFirstItemsKeys;
                    ToolBase[] children = CreateMenuChildren(n.Items, hashComm, out groupsFirstItemsKeys);

                    switch (menuDef.type)
                    {
                        case definitionsLight.MenuType.menubar:
                            if (m_MainMenuBar != null)
                            {
                                CreateMenuBar(
                                    m_MainMenuBar.Tools,
                                    children,
                                    groupsFirstItemsKeys);
                            }
                            break;
                        case definitionsLight.MenuType.toolbar:
                            CreateToolbar(n.Resolver, menuDef, children, groupsFirstItemsKeys);
                            break;
                        case definitionsLight.MenuType.context:
                            CreateContextMenu(n.Resolver, menuDef, children, groupsFirstItemsKeys);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The context menu's tool key comes from GetKey, while its command key uses the package
        /// and the raw id.
        /// </summary>
        private void CreateContextMenu(buildTools.IMenuResolver res, definitionsLight.Menu menuDef,
            IEnumerable<ToolBase> childTools, IEnumerable<string> groupsFirstItemsKeys)
        {
            Guid package = GetPackage(menuDef, res);

            string id = menuDef.id;

            ContextPopupMenu contextMenu = new ContextPopupMenu(GetKey(menuDef, res), new CommandKey(package, id));
            if (childTools != null)
            {
                contextMenu.AddToolRange(childTools);

                foreach (string itemKey in groupsFirstItemsKeys)
                {
                    contextMenu.Tools[itemKey].InstanceProps.IsFirstInGroup = true;
                }
            }

            contextMenu.BeforeToolDropdown += new BeforeToolDropdownEventHandler(this.BeforeMenuDropdown);

            m_MenuManager.AddToToolManager(contextMenu);
        }

        /// <summary>
        /// Toolbars are reused by package and id. Only a newly created toolbar gets its caption,
        /// its visibility (true unless specified false) and its docked row and column (only values
        /// above zero). Children are appended in both cases.
        /// </summary>
        private void CreateToolbar(buildTools.IMenuResolver res, definitionsLight.Menu menuDef,
            ToolBase[] childTools, IEnumerable<string> groupsFirstItemsKeys)
        {
            var package = GetPackage(menuDef, res);
            var id = menuDef.id;
            var toolbar = m_MenuManager.GetToolBar(package, id);

            if (toolbar == null)
            {
                toolbar = m_MenuManager.CreateToolbar(package, id);

                toolbar.Text = GetName(menuDef, res);

                bool visible = !menuDef.visibleSpecified ||
                                  menuDef.visible;

                toolbar.Visible = visible;

                if (menuDef.rowSpecified && menuDef.row > 0)
                {
                    toolbar.DockedRow = (int)menuDef.row;
                }
                if (menuDef.columnSpecified && menuDef.column > 0)
                {
                    toolbar.DockedColumn = (int)menuDef.column;
                }
            }

            if (childTools != null)
            {
                toolbar.Tools.AddRange(childTools);

                foreach (string itemKey in groupsFirstItemsKeys)
                {
                    toolbar.Tools[itemKey].InstanceProps.IsFirstInGroup = true;
                }
            }
        }

        /// <summary>
        /// Adds tools by key only, which relies on CreateCommands or CreatePopup having already
        /// registered each tool with the tool manager.
        /// </summary>
        private static void CreateMenuBar(ToolsCollection parent, IEnumerable<ToolBase> childTools, IEnumerable<string> groupsFirstItemsKeys)
        {
            if (childTools != null)
            {
                foreach (ToolBase tool in childTools)
                {
                    parent.AddTool(tool.Key);
                }

                foreach (string itemKey in groupsFirstItemsKeys)
                {
                    parent[itemKey].InstanceProps.IsFirstInGroup = true;
                }
            }
        }

        /// <summary>
        /// Gives each caption without '&amp;' an access key that is unique within this collection.
        /// Despite its name, the array marks letters already taken, one slot per letter for both
        /// cases. An uppercase letter is tried first, then a lowercase one. Each popup's tools
        /// recurse with a new array.
        /// </summary>
        private static void AddToolsAccessKey(ToolsCollectionBase parent)
        {
            var available = new bool[26];
            int i;

            for (i = 0; i <= 25; i++)
            {
                available[i] = false;
            }

            ToolEnumerator tools = parent.GetEnumerator();
            try
            {
                while (tools.MoveNext())
                {
                    var item = tools.Current;
                    // found is the index just after the first '&', or 0 when the caption has none.
                    var found = item.SharedProps.Caption.IndexOf('&') + 1;
                    if (found == 0)
                    {
                        var caption = item.SharedProps.Caption;
                        for (; found < caption.Length; found++)
                        {
                            char c = caption[found];
                            if (c >= 'A' &&
                                c <= 'Z' &&
                                !available[c - 'A'])
                            {
                                available[c - 'A'] = true;
                                item.SharedProps.Caption = caption.Insert(found, "&");
                                break;
                            }
                        }
                        // No free uppercase letter was found. With "File" already given "&File",
                        // "Format" finds F taken, so the lowercase pass gives "F&ormat". A caption
                        // with no free letter at all gets no access key.
                        if (found >= caption.Length)
                        {
                            found = 0;
                            for (; found < caption.Length; found++)
                            {
                                char c = caption[found];
                                if (c >= 'a' &&
                                    c <= 'z' &&
                                    !available[c - 'a'])
                                {
                                    available[c - 'a'] = true;
                                    item.SharedProps.Caption = caption.Insert(found, "&");
                                    break;
                                }
                            }
                        }
                    }
                    else if (found < item.SharedProps.Caption.Length)
                    {
                        // An existing '&' reserves the letter after it, in either case; a '&' at
                        // the end of the caption reserves nothing.
                        var c = item.SharedProps.Caption.ToUpper(CultureInfo.InvariantCulture)[found];
                        if (c >= 'A' && c <= 'Z')
                        {
                            available[c - 'A'] = true;
                        }
                    }

                    if (item is PopupMenuTool)
                    {
                        AddToolsAccessKey((item as PopupMenuTool).Tools);
                    }
                }
            }
            finally
            {
                tools.Dispose();
            }
        }

        /// <summary>
        /// Add menus to the menu collection before building the menus
        /// </summary>
        public void AddMenus(definitionsLight.Menu[] menus, definitionsLight.CommandDefinition[] commands, definitionsLight.Group[] groups, buildTools.IMenuResolver resolver)
        {
            if (menuDefinitions == null)
            {
                menuDefinitions = new List<KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.Menu>>>();
            }
            menuDefinitions.Add(new KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.Menu>>(resolver, menus));

            if (commandDefinitions == null)
            {
                commandDefinitions = new List<KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.CommandDefinition>>>();
            }
            commandDefinitions.Add(new KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.CommandDefinition>>(resolver, commands));

            if (groupDefinitions == null)
            {
                groupDefinitions = new List<KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.Group>>>();
            }
            groupDefinitions.Add(new KeyValuePair<buildTools.IMenuResolver, IEnumerable<definitionsLight.Group>>(resolver, groups));
        }

        /// <summary>
        /// Builds the menu added to the menu builder
        /// </summary>
        public void BuildMenus()
        {
            var hashComm = new ObjectById<ToolBase>("Command");
            var hashGroup = new ObjectById<MenuCollection>("Group");
            var hashMenu = new ObjectById<MenuCollection>("Menu");

            if (commandDefinitions != null)
            {
                // With four entries, only entries 1 to 3 are sorted. List.Sort is not stable, so
                // entries whose resolvers share a default GUID may change order.
                if (commandDefinitions.Count > 1)
                {
                    // order the commandDefinitions list with the same order of the packages
                    commandDefinitions.Sort(1, commandDefinitions.Count - 1, new MenuDefinitionComparer<definitionsLight.CommandDefinition>());
                }
                foreach (var keyValue in commandDefinitions)
                {
                    CreateCommands(keyValue.Value, hashComm, keyValue.Key);
                }
                commandDefinitions = null;
            }

            if (groupDefinitions != null)
            {
                if (groupDefinitions.Count > 1)
                {
                    // order the groupsDefinitions list with the same order of the packages
                    groupDefinitions.Sort(1, groupDefinitions.Count - 1, new MenuDefinitionComparer<definitionsLight.Group>());
                }
                foreach (var keyValue in groupDefinitions)
                {
                    ReadGroups(keyValue.Value, hashGroup, keyValue.Key);
                }
                SortMenuCollections(hashGroup.GetAll(), true);
                groupDefinitions = null;
            }

            if (menuDefinitions != null)
            {
                if (menuDefinitions.Count > 1)
                {
                    // order the menuDefinitions list with the same order of the packages
                    menuDefinitions.Sort(1, menuDefinitions.Count - 1, new MenuDefinitionComparer<definitionsLight.Menu>());
                }
                foreach (var keyValue in menuDefinitions)
                {
                    ReadMenus(keyValue.Value, hashMenu, hashGroup, keyValue.Key);
                }
                var menus = hashMenu.GetAll();
                SortMenuCollections(menus, false);
                CreateMenus(menus, hashComm);

                // Access keys are assigned only after all menus are built, so every caption in the
                // main menu bar and in each context menu takes part.
                AddToolsAccessKey(m_MainMenuBar.Tools);
                foreach (var menu in m_MenuManager.ContextMenus)
                {
                    AddToolsAccessKey(menu.Tools);
                }
                foreach (var cmd in hashComm.GetAll())
                {
                    // Tools that are menu list items get themselves as their shared Tag.
                    if (cmd is uiPublic.Controls.IMenuListItem)
                    {
                        cmd.SharedProps.Tag = cmd;
                    }
                }
                menuDefinitions = null;
            }
        }

        /// <summary>
        /// Orders definition entries by their resolver's default GUID using Guid.CompareTo.
        /// </summary>
        private class MenuDefinitionComparer<TItem> : IComparer<KeyValuePair<Jalnora.Architecture.Common.Packages.IMenuResolver, IEnumerable<TItem>>>
        {
            public int Compare(KeyValuePair<Jalnora.Architecture.Common.Packages.IMenuResolver, IEnumerable<TItem>> x, KeyValuePair<Jalnora.Architecture.Common.Packages.IMenuResolver, IEnumerable<TItem>> y)
            {
                return x.Key.GetDefaultGuid().CompareTo(y.Key.GetDefaultGuid());
            }
        }
    }
}
