/*
 * Builds a popup menu from IMenuListItem objects. Each item gets a toolbar tool: a new ButtonTool,
 * or a tool that a subclass supplies. The tool is registered with the toolbars manager and placed
 * in this menu's own Tools list. Every add and insert overload ends in the protected InsertItem,
 * which styles the tool through CreateTool and BuildAppearance, works out its position and then
 * copies the group flag. Each tool keeps its item in SharedProps.Tag; tool_ToolClick uses that tag
 * to send a click back to the item, and Items uses it to hand the items back out. Removal goes
 * through the virtual RemoveTool, so subclasses can release their own per-tool registrations.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using System.Drawing;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE
{
    public abstract class BasePopupMenuTool : BaseMenuListAppearancePopup, IMenuList, IMenuListItem, IMenuItem
    {
        /// <summary>
        /// Set by the constructor and replaced in InitializeFrom when the tool is cloned.
        /// </summary>
        private CommandKey m_CmdKey;
        /// <summary>
        /// Lazily cached small image. Once it is set, later changes to the appearance image are not
        /// read again.
        /// </summary>
        private Image m_Icon;

        #region Constructors

        /// <summary>
        /// Uses CommandKey.Empty and no appearance.
        /// </summary>
        protected BasePopupMenuTool(string key)
            : this(key, Jalnora.Common.Framework.Commands.CommandKey.Empty)
        {
        }

        protected BasePopupMenuTool(string key, Jalnora.Common.Framework.Commands.CommandKey cmdKey)
            :this(key, cmdKey, null)
        {
        }

        /// <summary>
        /// The shorter constructors end here with a null appearance, which is passed on to the base
        /// class.
        /// </summary>
        protected BasePopupMenuTool(string key, Jalnora.Common.Framework.Commands.CommandKey cmdKey, IAppearance appearance)
            : base(key, appearance)
        {
            m_CmdKey = cmdKey;
        }

        #endregion Constructors

        #region Overridden Methods / Properties

        public string Text
        {
            get { return this.SharedProps.Caption; }
        }

        public Image Image
        {
            get 
            {
                // The cache stays null, and is read again on the next call, for as long as the
                // appearance has no image.
                if (m_Icon == null)
                {
                    // Comment: Caches the image to speed up execution time.
                    m_Icon = SharedProps.AppearancesSmall.Appearance.Image as Image;
                }

                return m_Icon;
            }
        }

        public bool IsFirstInGroup
        {
            // True only when both the resolved flag and this instance's flag are set.
            get { return IsFirstInGroupResolved && InstanceProps.IsFirstInGroup; }
        }

        #region OnClick

        public virtual void OnClick()
        {
            OnToolClick();
        }

        #endregion OnClick

        #endregion Overridden Methods / Properties

        #region Specific Methods / Properties

        #region IMenuList

        #region ItemsAppearance

        public IAppearance ItemsAppearance
        {
            get
            {
                // Items inserted without an appearance of their own use this one as the source in
                // BuildAppearance.
                return m_App.ItemsAppearance;
            }
            set
            {
                m_App.ItemsAppearance = value;
            }
        }

        #endregion ItemsAppearance

        #region Item manipulation with default appearance

        public void AddItem(IMenuListItem toolbarItem)
        {
            InsertItem(toolbarItem, null, null);
        }

        #endregion Item manipulation with default appearance

        #region Item manipulation with specified appearance

        public void AddItem(IMenuListItem toolbarItem, IAppearance appearance)
        {
            InsertItem(toolbarItem, appearance, null);
        }

        #endregion Item manipulation with specified appearance

        #region Insert Item

        public void InsertItem(IMenuListItem toolbarItem, string insertBefore)
        {
            InsertItem(toolbarItem, null, insertBefore);
        }

        public void InsertItem(IMenuListItem toolbarItem, IAppearance appearance, string insertBefore)
        {
            InsertItem(null, toolbarItem, appearance, insertBefore);
        }

        /// <summary>
        /// Does nothing if this menu already holds a tool with the item's key, so duplicate keys
        /// are ignored. The tool is added to the manager's shared collection only when that key is
        /// new there, and it is then placed in this menu by key.
        /// </summary>
        protected void InsertItem(ToolBase tool, IMenuListItem toolbarItem, IAppearance appearance, string insertBefore)
        {
            if (!this.Tools.Exists(toolbarItem.Key))
            {
                CreateTool(ref tool, toolbarItem, appearance);

                if (!this.ToolbarsManager.Tools.Exists(toolbarItem.Key))
                {
                    this.ToolbarsManager.Tools.Add(tool);
                }
                int index = -1;
                // The position comes from an exact key match first, then from a group prefix.
                // Example: if insertBefore is "Edit" and no tool has that key, it becomes
                // "Edit::", and the first tool whose key starts with "Edit::" gives the index. If
                // nothing matches, index stays -1 and the tool is appended.
                if (!string.IsNullOrEmpty(insertBefore))
                {
                    index = Tools.IndexOf(insertBefore);
                    if(index < 0 || index >= Tools.Count)
                    {
                        // Inesrt before group
                        if (!insertBefore.EndsWith("::"))
                        {
                            // Only the local copy of insertBefore changes. A value that already
                            // ends in "::" skips the prefix search.
                            insertBefore += "::";
                            foreach (ToolBase t in Tools)
                            {
                                if (t.Key.StartsWith(insertBefore))
                                {
                                    // Takes the first match in list order.
                                    index = t.Index;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (index >= 0)
                    Tools.InsertTool(index, tool.Key);
                else
                    Tools.AddTool(tool.Key);

                // InstanceProps belong to this menu's instance of the tool, so the flag is set
                // after placement, on the instance looked up by key.
                this.Tools[toolbarItem.Key].InstanceProps.IsFirstInGroup = toolbarItem.IsFirstInGroup;
            }
        }

        /// <summary>
        /// Works on the supplied tool, or creates a ButtonTool keyed by the item's key. The ref
        /// parameter hands that new tool back to the caller.
        /// </summary>
        private void CreateTool(ref ToolBase tool, IMenuListItem toolbarItem, IAppearance appearance)
        {
            if(tool == null)
                tool = new ButtonTool(toolbarItem.Key);
            // The handler is static and finds the item through the Tag set next, so one handler
            // serves every tool.
            tool.ToolClick += new ToolClickEventHandler(tool_ToolClick);
            tool.SharedProps.Tag = toolbarItem;
            tool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;

            Infragistics.Win.Appearance app = BuildAppearance(appearance);

            // The item's image is used only when the built appearance has none.
            if (app.Image == null && toolbarItem.Image != null)
            {
                app.Image = toolbarItem.Image;
            }

            // A string Tag on the appearance overrides the item's text as the caption. Any other
            // tag, or null, falls back to Text.
            string caption = app.Tag as string;
            caption = caption ?? toolbarItem.Text;
            tool.SharedProps.Caption = caption;

            tool.SharedProps.Enabled = toolbarItem.Enabled;

            // Disposes the previous small appearance, unless it is already disposed, before
            // replacing it.
            if (tool.SharedProps.AppearancesSmall.Appearance != null && !tool.SharedProps.AppearancesSmall.Appearance.Disposed)
            {
                tool.SharedProps.AppearancesSmall.Appearance.Dispose();
            }
            tool.SharedProps.AppearancesSmall.Appearance = app;

        }

        #endregion Insert Item

        /// <summary>
        /// A click on a tool whose Tag is not an IMenuListItem is ignored.
        /// </summary>
        private static void tool_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            IMenuListItem item = e.Tool.SharedProps.Tag as IMenuListItem;
            if (item != null)
            {
                item.OnClick();
            }
        }

        private Infragistics.Win.Appearance BuildAppearance(IAppearance sourceApp)
        {
            // A null source falls back to ItemsAppearance. The result is the Infragistics
            // appearance inside a new wrapper.
            if (sourceApp == null) 
                sourceApp = m_App.ItemsAppearance;
            return (new Appearance(sourceApp)).InternalAppearance;
        }

        #region Remove items

        /// <summary>
        /// An unknown key gives a negative index, and nothing happens.
        /// </summary>
        public void RemoveItem(string key)
        {
            int keyIndex = Tools.IndexOf(key);
            if (keyIndex >= 0 && keyIndex < Tools.Count)
            {
                RemoveTool(Tools[keyIndex]);
            }
        }
        
        /// <summary>
        /// Virtual, so subclasses can undo their own per-tool registrations before the tool leaves
        /// the manager.
        /// </summary>
        protected virtual void RemoveTool(ToolBase tool)
        {
            this.ToolbarsManager.Tools.Remove(tool);
        }

        #endregion Remove items

        #region Visible / Enabled
        public bool Visible
        {
            get { return SharedProps.Visible; }
            set { SharedProps.Visible = value; }
        }

        public bool Enabled
        {
            get { return SharedProps.Enabled; }
            set { SharedProps.Enabled = value; }
        }

        #endregion Visible / Enabled

        #region Clear

        public void Clear()
        {
            // Each pass takes the first tool. The loop ends only once RemoveTool has taken each
            // tool out of this Tools list.
            while (Tools.Count > 0)
            {
                ToolBase tool = Tools[0];
                RemoveTool(tool);
            }
        }

        #endregion Clear

        #region Items
        /// <summary>
        /// Gets the child items: the tag of each tool when it is a menu list item,
        /// otherwise the tool itself.
        /// </summary>
        public virtual System.Collections.IEnumerable Items
        {
            // An iterator, so the list is read again on each enumeration.
            get
            {
                foreach (ToolBase tool in Tools)
                {
                    if (tool.SharedProps.Tag is IMenuListItem)
                        yield return tool.SharedProps.Tag;
                    else
                        yield return tool;
                }
            }
        }

        #endregion Items

        #endregion IMenuList

        #region MenuItem

        /// <summary>
        /// Gets the command key of the tool.
        /// </summary>
        public CommandKey CommandKey
        {
            get { return m_CmdKey; }
        }

        #endregion MenuItem

        #region Clone

        /// <summary>
        /// Ignores a null tool or a key already present. Unlike InsertItem, it sets no handler, tag
        /// or appearance, and does not register the tool with the toolbars manager.
        /// </summary>
        internal void AddTool(ToolBase tool)
        {
            if (tool == null || this.Tools.Exists(tool.Key))
                return;

            this.Tools.Add(tool);
        }

        /// <summary>
        /// A null sequence is ignored. Each tool passes through AddTool's null and duplicate
        /// checks.
        /// </summary>
        internal void AddToolRange(IEnumerable<ToolBase> tools)
        {
            if (tools == null)
                return;

            foreach (ToolBase item in tools)
            {
                this.AddTool(item);
            }
        }

        /// <summary>
        /// The command key is copied only when the source is also a BasePopupMenuTool; otherwise
        /// this instance keeps its own key. The base class then copies the rest.
        /// </summary>
        protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
        {
            BasePopupMenuTool source = sourceTool as BasePopupMenuTool;
            if (source != null)
            {
                m_CmdKey = source.CommandKey;
            }

            base.InitializeFrom(sourceTool, cloneNewInstance);
        }

        #endregion Clone

        #endregion Specific Methods / Properties
    }
}
