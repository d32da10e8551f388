using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.FrameworkDE.Controls;
using System.Drawing;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.FrameworkDE
{
    /// <summary>
    /// Represents a Dynamic Menu tool.
    /// </summary>
    public class DynamicListTool : ListTool, IDynamicMenuList
    {
        #region Dynamic List Updater Delegate

        /// <summary>
        /// Enables a method to refresh the items of the list tool.
        /// This method is called only when the list tool is about to be shown.
        /// </summary>
        /// <param name="dynMenu">Dynamic menu list.</param>
        public delegate void DynamicListUpdater(DynamicListTool dynMenu);

        #endregion Dynamic List Delegate

        #region Private Properties

        private DynamicListUpdater m_Updater;
        private string m_Context;
        /// <summary>
        /// Shared by every dynamic list; when it is null, items are added and removed without
        /// registering invokers.
        /// </summary>
        internal static CommandManager m_CommandManager;
        private bool m_AutoManageVisibility;

        #endregion Private Properties

        #region Constructor

        /// <summary>
        /// Creates a new Instance of DynamicListTool.
        /// </summary>
        /// <param name="key">Key of the tool.</param>
        /// <param name="updater">Dynamic List Updater.</param>
        public DynamicListTool(string key, DynamicListUpdater updater, bool autoManageVisibility)
            : this(key, updater, string.Empty, autoManageVisibility)
        {
        }

        /// <summary>
        /// Creates a new Instance of DynamicListTool.
        /// </summary>
        /// <param name="key">Key of the tool.</param>
        /// <param name="updater">Dynamic List Updater.</param>
        /// <param name="context">String indication what the contents is</param>
        public DynamicListTool(string key, DynamicListUpdater updater, string context, bool autoManageVisibility)
            : base(key)
        {
            m_Updater = updater;
            m_Context = context ?? string.Empty;
            m_AutoManageVisibility = autoManageVisibility;
        }

        /// <summary>
        /// Creates a new Instance of DynamicListTool.
        /// </summary>
        /// <param name="key">Key of the tool.</param>
        /// <param name="cmdKey">Command to attach the tool</param>
        /// <param name="updater">Dynamic List Updater.</param>
        public DynamicListTool(string key, CommandKey cmdKey, DynamicListUpdater updater, bool autoManageVisibility)
            : this(key, cmdKey, updater, string.Empty, autoManageVisibility)
        {
        }

        /// <summary>
        /// Creates a new Instance of DynamicListTool.
        /// </summary>
        /// <param name="key">Key of the tool.</param>
        /// <param name="cmdKey">Command to attach the tool</param>
        /// <param name="updater">Dynamic List Updater.</param>
        /// <param name="context">String indication what the contents is</param>
        public DynamicListTool(string key, CommandKey cmdKey, DynamicListUpdater updater, string context, bool autoManageVisibility)
            : base(key, cmdKey)
        {
            m_Updater = updater;
            m_Context = context ?? string.Empty;
            m_AutoManageVisibility = autoManageVisibility;
        }

        /// <summary>
        /// Creates a new Instance of DynamicListTool.
        /// </summary>
        /// <param name="key">Key of the tool.</param>
        /// <param name="cmdKey">Command to attach the tool</param>
        /// <param name="updater">Dynamic List Updater.</param>
        /// <param name="appearance">Tool appearance</param>
        public DynamicListTool(string key, CommandKey cmdKey, DynamicListUpdater updater, IAppearance appearance, bool autoManageVisibility)
            : this(key, cmdKey, updater, appearance, string.Empty, autoManageVisibility)
        {
        }

        /// <summary>
        /// Creates a new Instance of DynamicListTool.
        /// </summary>
        /// <param name="key">Key of the tool.</param>
        /// <param name="cmdKey">Command to attach the tool</param>
        /// <param name="updater">Dynamic List Updater.</param>
        /// <param name="appearance">Tool appearance</param>
        /// <param name="context">String indication what the contents is</param>
        public DynamicListTool(string key, CommandKey cmdKey, DynamicListUpdater updater, IAppearance appearance, string context, bool autoManageVisibility)
            : base(key, cmdKey, appearance)
        {
            m_Updater = updater;
            m_Context = context ?? string.Empty;
            m_AutoManageVisibility = autoManageVisibility;
        }

        #endregion Constructor

        #region IDynamicMenuList Members

        /// <summary>
        /// Gets the context of the dynamic list request.
        /// </summary>
        public string Context
        {
            get { return m_Context; }
        }

        /// <summary>
        /// Gets the enumerator of Items and Child Items.
        /// </summary>
        public override System.Collections.IEnumerable Items
        {
            get
            {
                // Reading Items runs the updater first, so it may add or remove items while this
                // is enumerated; BaseItems reads them without updating.
                this.Update();
                return base.Items;
            }
        }

        public System.Collections.IEnumerable BaseItems
        {
            get 
            {
                return base.Items;
            }
        }
        #endregion IDynamicMenuList Members

        #region BasePopupMenuTool Overridden Methods

        internal static CommandManager CommandManager
        {
            set
            {
                m_CommandManager = value;
            }
        }

        #region Item manipulation with default appearance

        public void AddItem(CommandKey commandKey, params object[] parameters)
        {
            InsertItem(null, false, commandKey, null, parameters);
        }

        public void AddItem(bool isFirstInGroup, CommandKey commandKey, params object[] parameters)
        {
            InsertItem(null, isFirstInGroup, commandKey, null, parameters);
        }

        #endregion Item manipulation with default appearance

        #region Item manipulation with specified appearance

        public void AddItem(IAppearance appearance, CommandKey commandKey, params object[] parameters)
        {
            InsertItem(appearance, false, commandKey, null, parameters);
        }

        public void AddItem(IAppearance appearance, bool isFirstInGroup, CommandKey commandKey, params object[] parameters)
        {
            InsertItem(appearance, isFirstInGroup, commandKey, null, parameters);
        }

        #endregion Item manipulation with specified appearance

        #region Insert Item

        public void InsertItem(CommandKey commandKey, string insertBefore, params object[] parameters)
        {
            InsertItem(null, false, commandKey, insertBefore, parameters);
        }

        public void InsertItem(bool isFirstInGroup, CommandKey commandKey, string insertBefore, params object[] parameters)
        {
            InsertItem(null, isFirstInGroup, commandKey, insertBefore, parameters);
        }

        public void InsertItem(IAppearance appearance, CommandKey commandKey, string insertBefore, params object[] parameters)
        {
            InsertItem(appearance, false, commandKey, insertBefore, parameters);
        }

        public void InsertItem(IAppearance appearance, bool isFirstInGroup, CommandKey commandKey, string insertBefore, params object[] parameters)
        {
            // A new Guid per call makes every key unique, so the same command can appear more than
            // once; the "Name_" prefix is what RemoveItem(CommandKey) matches on.
            string key = string.Format("{0}_{1}", commandKey.Name, Guid.NewGuid());

            // The caption falls back to the command name when no appearance text is given.
            string text = (appearance == null || string.IsNullOrEmpty(appearance.Text)) ? commandKey.Name : appearance.Text;

            var button = new DynamicMenuButton(key, commandKey);
            var item = new ToolbarItem(key, text, parameters, commandKey, isFirstInGroup);

            System.Drawing.Image img = appearance != null ? appearance.Image : null;
            // With no image supplied, the small image of a manager tool keyed by the command name
            // is used; a non-Bitmap image there gives null.
            if (img == null && ToolbarsManager.Tools.Exists(commandKey.Name))
            {
                img = ToolbarsManager.Tools[commandKey.Name].SharedProps.AppearancesSmall.Appearance.Image as System.Drawing.Bitmap;
            }
            if (img != null)
            {
                item.Image = img;
            }

            item.ItemClick += new EventHandler(item_ItemClick);
            // The DynamicMenuButton is passed so CreateTool configures it instead of making a
            // plain ButtonTool.
            base.InsertItem(button, item, appearance, insertBefore);
            if (m_CommandManager != null)
            {
                // The button is registered through its DummyEvent, so the manager can drive its
                // state; RemoveTool unregisters the same event name.
                m_CommandManager.AddGlobalInvoker(commandKey, button, "DummyEvent", null, text);
            }
        }

        static void item_ItemClick(object sender, EventArgs e)
        {
            ToolbarItem menuItem = sender as ToolbarItem;
            ICommandDispatcherService commandDispatcher = Jalnora.Architecture.UI.Framework.Services.UIServices.CommandDispatcher;
            if (menuItem == null || commandDispatcher == null)
                return;

            // Parameters stored as an object array in the item's Tag are sent with the command;
            // any other Tag sends empty command data.
            CommandData commandParameters = (menuItem.Tag is object[]) ?
                new CommandData((object[])menuItem.Tag) : new CommandData();
            commandDispatcher.Dispatch(menuItem.CommandKey, commandParameters);
        }

        #endregion Insert Item

        #region Remove Item

        public void RemoveItem(CommandKey commandKey)
        {
            // Keys built as "Name_Guid" match here, but so do keys of another command whose name
            // starts with this name followed by "_".
            string prefix = string.Format("{0}_", commandKey.Name);
            // Keys are gathered first because removing while enumerating Tools would change the
            // collection.
            List<string> keys = new List<string>();
            foreach (ToolBase item in Tools)
            {
                if (item.Key != null && item.Key.StartsWith(prefix))
                {
                    keys.Add(item.Key);
                }
            }

            foreach (string key in keys)
            {
                base.RemoveItem(key);
            }
        }
        #endregion Remove Item

        /// <summary>
        /// Gets an indication whether the owner will handle the visibility of this tool
        /// according to the state attached to the CommandKey.
        /// </summary>
        public bool AutoManageVisibility
        {
            get
            {
                return m_AutoManageVisibility;
            }
        }

        protected override void RemoveTool(ToolBase tool)
        {
            var item = tool as DynamicMenuButton;

            // Invokers are removed before the tool leaves the manager, with the same event name
            // used when they were added.
            if (m_CommandManager != null && item != null)
            {
                m_CommandManager.RemoveInvoker(item.CommandKey, item, "DummyEvent");
            }

            base.RemoveTool(tool);
        }

        private class DynamicMenuButton : MenuButton
        {

            public DynamicMenuButton(string key, CommandKey cmdKey)
                : base(key, cmdKey)
            {
            }

            /// <summary>
            /// Event name used only for invoker registration with the command manager.
            /// </summary>
            public event EventHandler DummyEvent;

            protected override ToolBase Clone(bool cloneNewInstance)
            {
                DynamicMenuButton newButton =
                    new DynamicMenuButton(this.Key, this.CommandKey);

                // Initialized from the source so the clone keeps the shared and instance
                // properties.
                newButton.InitializeFrom(this, cloneNewInstance);
                return newButton;
            }
        }

        #endregion BasePopupMenuTool Overridden Methods

        #region Specific Methods / Properties

        #region Update

        /// <summary>
        /// Updates the values of the dynamic menu tool items.
        /// </summary>
        private void Update()
        {
            if (m_Updater != null)
            {
                m_Updater(this);
            }
        }

        #endregion Update

        #region Clone

        protected override BaseMenuListAppearancePopup Clone()
        {
            // The command key is not passed here; it comes from InitializeFrom.
            return new DynamicListTool(this.Key, this.m_Updater, this.m_Context, this.m_AutoManageVisibility);
        }

        protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
        {
            DynamicListTool source = sourceTool as DynamicListTool;
            if (source != null)
            {
                // Updater, visibility flag and context are copied so a cloned list refreshes the
                // same way.
                this.m_Updater = source.m_Updater;
                this.m_AutoManageVisibility = source.m_AutoManageVisibility;
                this.m_Context = source.m_Context;
            }

            base.InitializeFrom(sourceTool, cloneNewInstance);
        }

        #endregion Clone

        #endregion Specific Methods / Properties
    }
}
