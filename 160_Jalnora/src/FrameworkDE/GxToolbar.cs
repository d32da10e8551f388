/*
 * Presents an Infragistics UltraToolbar as a menu list of button tools built from menu list items,
 * while the toolbar also poses as a single item itself. InsertItem creates one ButtonTool per item
 * key, registers it with the MenuManager and stores the item in the tool's shared Tag. The static
 * click handler and the Items enumeration both read the item back from that Tag. When the tool
 * count equals maxItems, the first tool is dropped before a new one is added, so the toolbar holds
 * a bounded list.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.UI.Framework.Controls;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public class GxToolbar : BaseMenuListAppearance, IMenuList, Jalnora.Architecture.UI.Framework.Controls.IMenuListItem
	{
		private readonly UltraToolbar toolbar;

		private readonly MenuManager manager;

		private readonly int maxItems;

		public object Tag
		{
			get
			{
				return ((SubObjectBase)this.toolbar).Tag;
			}
			set
			{
				((SubObjectBase)this.toolbar).Tag = value;
			}
		}

		/// <summary>
		/// As an item, the toolbar is always enabled and ignores the setter; Image, IsFirstInGroup
		/// and OnClick are likewise fixed or empty.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public Image Image
		{
			get
			{
				return null;
			}
		}

		public string Text
		{
			get
			{
				return this.toolbar.Text;
			}
		}

		public bool IsFirstInGroup
		{
			get
			{
				return false;
			}
		}

		public string Key
		{
			get
			{
				return ((KeyedSubObjectBase)this.toolbar).Key;
			}
		}

		/// <summary>
		/// The base receives a delegate that reads the toolbar's Tools collection each time it is
		/// called.
		/// </summary>
		internal GxToolbar(UltraToolbar toolbar, MenuManager manager, int maxItems) : base(() => toolbar.Tools)
		{
			this.toolbar = toolbar;
			this.manager = manager;
			this.maxItems = maxItems;
			// Sets the default appearance to blue underlined text; BuildAppearance uses it for
			// every item added without an explicit appearance.
			this.m_app.FontColor = Color.Blue;
			this.m_app.FontUnderline = true;
		}

		public void OnClick()
		{
		}

		public void Clear()
		{
			this.toolbar.Tools.Clear();
		}

		public void AddItem(Jalnora.Architecture.UI.Framework.Controls.IMenuListItem toolbarItem)
		{
			this.InsertItem(toolbarItem, null, null);
		}

		public void AddItem(Jalnora.Architecture.UI.Framework.Controls.IMenuListItem toolbarItem, IAppearance appearance)
		{
			this.InsertItem(toolbarItem, appearance, null);
		}

		public void InsertItem(Jalnora.Architecture.UI.Framework.Controls.IMenuListItem toolbarItem, string insertBefore)
		{
			this.InsertItem(toolbarItem, null, insertBefore);
		}

		public void InsertItem(Jalnora.Architecture.UI.Framework.Controls.IMenuListItem toolbarItem, IAppearance appearance, string insertBefore)
		{
            // An item whose key already exists is ignored entirely, and the toolbar is not even
            // made visible.
            if (!this.toolbar.Tools.Exists(toolbarItem.Key))
            {
                this.toolbar.Visible = true;
                // With maxItems 5 and five tools present, the tool at index 0 is removed, so after
                // adding there are five again.
                if (this.maxItems == this.toolbar.Tools.Count)
                {
                    this.toolbar.Tools.RemoveAt(0);
                }
                ButtonTool buttonTool = new ButtonTool(toolbarItem.Key);
                buttonTool.ToolClick += new ToolClickEventHandler(GxToolbar.tool_ToolClick);
                // AddTool and InsertTool take only a key, so the tool is handed to the manager
                // before it is placed on this toolbar.
                this.manager.AddToToolManager(buttonTool);
                buttonTool.SharedProps.Tag = toolbarItem;
                buttonTool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
                Infragistics.Win.Appearance appearance2 = this.BuildAppearance(appearance);
                // An image from the appearance wins, and the item's own image is only a fallback.
                if (appearance2.Image == null && toolbarItem.Image != null)
                {
                    appearance2.Image = toolbarItem.Image;
                }
                // A string in the appearance's Tag overrides the item's Text as the caption.
                string text = appearance2.Tag as string;
                text = (text ?? toolbarItem.Text);
                buttonTool.SharedProps.Caption = text;
                buttonTool.SharedProps.Enabled = toolbarItem.Enabled;
                buttonTool.SharedProps.AppearancesSmall.Appearance = appearance2;
                int index = -1;
                if (!string.IsNullOrEmpty(insertBefore))
                {
                    // IndexOf gives -1 for an unknown key, which falls through to appending at the
                    // end.
                    index = this.toolbar.Tools.IndexOf(insertBefore);
                }
                if (index >= 0)
                {
                    this.toolbar.Tools.InsertTool(index, buttonTool.Key);
                }
                else
                {
                    this.toolbar.Tools.AddTool(buttonTool.Key);
                }
                // Grouping is set on this toolbar's instance of the tool, not on the shared
                // properties.
                this.toolbar.Tools[toolbarItem.Key].InstanceProps.IsFirstInGroup = toolbarItem.IsFirstInGroup;
            }
        }

		private static void tool_ToolClick(object sender, ToolClickEventArgs e)
		{
            // One static handler serves every button; tools whose Tag is not a menu list item do
            // nothing on click.
            IMenuListItem iMenuListItem = e.Tool.SharedProps.Tag as IMenuListItem;

            if (iMenuListItem != null)
			{
				iMenuListItem.OnClick();
			}
		}

		public void RemoveItem(string key)
		{
			// An unknown key gives -1 and leaves the toolbar unchanged.
			int num = this.toolbar.Tools.IndexOf(key);
			if (num >= 0 && num < this.toolbar.Tools.Count)
			{
				this.toolbar.Tools.RemoveAt(num);
			}
		}

		public bool Visible
		{
			get
			{
				return this.toolbar.Visible;
			}
			set
			{
				this.toolbar.Visible = value;
			}
		}

		/// <summary>
		/// Lazily yields the stored item for tools created by InsertItem and the raw ToolBase for
		/// any other tool.
		/// </summary>
		public System.Collections.IEnumerable Items
		{
			get
			{
				ToolEnumerator toolEnumerator = this.toolbar.Tools.GetEnumerator();
				ToolBase toolBase;
				while (toolEnumerator.MoveNext())
				{
					 toolBase = toolEnumerator.Current;
					if (toolBase.SharedProps.Tag is IMenuListItem)
					{
						yield return toolBase.SharedProps.Tag;
					}
					else
					{
						yield return toolBase;
					}
				}
				toolBase = null;
			}
		}

		private Infragistics.Win.Appearance BuildAppearance(IAppearance sourceApp)
		{
			// A null appearance falls back to the default blue underlined one from the
			// constructor.
			if (sourceApp == null)
			{
				sourceApp = this.m_app;
			}
			return new Jalnora.FrameworkDE.Appearance(sourceApp).InternalAppearance;
		}
	}
}
