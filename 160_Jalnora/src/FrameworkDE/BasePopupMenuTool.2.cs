using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Base class for all "popup" <see cref="PopupMenuTool"/>: basically, tools which can host sub-items.
	/// Manages common behaviors like automatic visibility/enablement management, which the base Infragistics
	/// class can't do for us.
	/// </summary>
	public abstract class BasePopupMenuTool : BaseMenuListAppearancePopup, IMenuList, IMenuListItem, IMenuItem
	{
		// Identification

		/// <summary>
		/// Gets the text of the tool to display.
		/// </summary>
		public string Text
		{
			get { return SharedProps.Caption; }
		}

		/// <summary>Gets the image to display with this item.</summary>
		/// <remarks>Only <see cref="Image"/> or <see cref="CommandKey"/> is used.  If both Image and Command properties are set, Image takes precedence.</remarks>
		public System.Drawing.Image Image
		{
			get { return SharedProps.AppearancesSmall.Appearance.Image as System.Drawing.Image; }
		}

		/// <summary>
		/// Gets whether the item should be the first in a group.  Does nothing here.
		/// </summary>
		public bool IsFirstInGroup
		{
			get { return true; }
		}

		/// <summary>Called when the item is selected by the user.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		public virtual void OnClick()
		{
			// NOTE: added virtual so that the MenuListToolbar can treat them as IMenuLists correctly.
		}

		/// <summary>Gets/sets the appearance used for items.</summary>
		public IAppearance ItemsAppearance { get; set; }

		// Item management

		public void AddItem(IMenuListItem toolbarItem)
		{
			AddItem(toolbarItem, (IAppearance)null);
		}

		public void AddItem(IMenuListItem toolbarItem, IAppearance appearance)
		{
			InsertItem(null, toolbarItem, appearance, null);
		}

		public void InsertItem(IMenuListItem toolbarItem, string insertBefore)
		{
			InsertItem(toolbarItem, (IAppearance)null, insertBefore);
		}

		public void InsertItem(IMenuListItem toolbarItem, IAppearance appearance, string insertBefore)
		{
			InsertItem(null, toolbarItem, appearance, insertBefore);
		}

		/// <summary>Inserts the item.</summary>
		/// <param name="tool">The tool.</param>
		/// <param name="toolbarItem">The item.</param>
		/// <param name="appearance">The appearance.</param>
		/// <param name="insertBefore">The key of the tool to insert before.</param>
		protected void InsertItem(ToolBase tool, IMenuListItem toolbarItem, IAppearance appearance, string insertBefore)
		{
			// Nothing to build a tool from; callers may pass both null and get a silent no-op.
			if (tool == null && toolbarItem == null)
				return;

			// When tool is null, InitializeTool creates a ButtonTool keyed by the item's
			// CommandKey, so toolbarItem must then have a non-null CommandKey.
			InitializeTool(ref tool, toolbarItem, appearance);

			//If this item already exists in the toolbar, we need to remove it - we're going to be re-adding it in the proper order
			this.InternalRemove(tool.Key);

			if (insertBefore != null)
			{
				// An unknown insertBefore key falls back to appending instead of failing.
				if (!this.Tools.Exists(insertBefore))
					insertBefore = null;
			}
			
			if (insertBefore == null)
			{
				// Inserting at Count appends at the end of the list.
				this.Tools.Insert(this.Tools.Count, tool);
			}
			else
			{
				// The index is read after the removal above, so it reflects the list without the
				// tool being inserted.
				int newIndex = this.Tools.IndexOf(insertBefore);
				this.Tools.Insert(newIndex, tool);
			}
		}

		/// <summary>Creates the tool if needed and initializes it from the item.</summary>
		private void InitializeTool(ref ToolBase tool, IMenuListItem toolbarItem, IAppearance appearance)
		{
			if (tool == null)
				tool = new ButtonTool(toolbarItem.CommandKey.ToString());

			if (toolbarItem != null)
			{
				tool.SharedProps.Caption = toolbarItem.Text;
				// Items without an image show text only; otherwise both image and text are shown.
				tool.SharedProps.DisplayStyle = toolbarItem.Image == null ? ToolDisplayStyle.TextOnlyAlways : ToolDisplayStyle.ImageAndText;
				tool.SharedProps.AppearancesSmall.Appearance.Image = toolbarItem.Image;
			}

			if (appearance != null)
				tool.SharedProps.AppearancesSmall.Appearance = ToInfragisticsAppearance(appearance);
			
			// Adding customization knowledge. (Needed to be able to keep the tools when they are moved to
			// other toolbar.
			if (toolbarItem != null)
				tool.Tag = toolbarItem;

			UltraToolbarsManager manager = this.ToolbarsManager;
			if (manager != null)
			{
				// Unsubscribing before subscribing keeps a single handler on the manager however
				// many tools are initialized; the handler is static, so the pair always matches.
				manager.ToolClick -= new ToolClickEventHandler(OnToolClick);
				manager.ToolClick += new ToolClickEventHandler(OnToolClick);
			}
		}

		/// <summary>Handles the ToolClick event.</summary>
		/// <remarks>Invokes the OnClick method of the tool's Tag (an IMenuItem).</remarks>
		private static void OnToolClick(object sender, ToolClickEventArgs e)
		{
			// Tools whose Tag is not an IMenuItem are ignored, which includes manager clicks from
			// tools of other menus.
			if (e.Tool.Tag is IMenuItem)
				((IMenuItem)e.Tool.Tag).OnClick();
		}

		/// <summary>Converts an <see cref="IAppearance"/> to an Infragistics Appearance.</summary>
		private Appearance ToInfragisticsAppearance(IAppearance appearance)
		{
			Appearance res = new Appearance();

			res.BackColor = appearance.BackColor;
			res.BackColor2 = appearance.BackColor2;
			res.BackGradientStyle = AppearanceConverter.ToGradientStyle(appearance.BackGradientStyle);
			res.Cursor = appearance.Cursor;
			res.FontData = appearance.FontData;
			res.ForeColor = appearance.ForeColor;
			// The disabled fore color is given the normal fore color, so disabled items keep the
			// same text color.
			res.ForeColorDisabled = appearance.ForeColor;
			res.Image = appearance.Image;

			return res;
		}

		public void RemoveItem(string key)
		{
			InternalRemove(key);
		}

		protected virtual void RemoveTool(ToolBase tool)
		{
			InternalRemove(tool.Key);
		}
		#region Visibility

		/// <summary>Gets/sets whether the tool is visible.</summary>
		/// <remarks>When set to false, the automatic visibility management is disabled.</remarks>
		public bool Visible
		{
			// A tool whose own key is not among its sub-tools reports visible; otherwise the
			// shared Visible flag decides.
			get { return !this.Tools.Exists(this.Key) || this.SharedProps.Visible; }
			set
			{
				//Note: I know if you set an ultratoolbars item's visible to false it doesn't remove the item, but it
				//just doesn't display it.  problem is that you as the developer can see it, then you change visible to
				//false, and the item is still in the collection, so you think you end up with having to delete the item.
				//so we pretend to be helpful by removing and adding the item back like the developer wanted.
				InternalVisible(value);
			}
		}

		/// <summary>Gets/sets whether the tool is enabled (can receive user actions).</summary>
		/// <remarks>Does nothing on PopupMenuTools.</remarks>
		public bool Enabled { get; set; }
		#endregion

		#region Clear method

		/// <summary>Clears the collection of tools contained in this space.</summary>
		public void Clear()
		{
			this.Tools.Clear();

			//clean up the menu itself if it's empty
			this.Visible = false;
		}
		#endregion

		public virtual System.Collections.IEnumerable Items
		{
			// The base class exposes no items; every call returns a new empty list.
			get { return new List<object>(); }
		}

		public CommandKey CommandKey
		{
			// Popup menus have no command of their own, so OnToolClick-style lookups by command
			// key never match them.
			get { return null; }
		}

		internal void AddTool(Infragistics.Win.UltraWinToolbars.ToolBase tool)
		{
			this.Tools.Add(tool);
		}

		internal void AddToolRange(IEnumerable<ToolBase> tools)
		{
			if (tools != null)
			{
				// A null sequence is ignored; the sequence is materialized before being handed to
				// AddRange.
				this.Tools.AddRange(tools.ToArray());
			}
		}

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			base.InitializeFrom(sourceTool, cloneNewInstance);

			// Only sources tagged with an IMenuListItem get caption, image and click handling
			// copied; others keep what the base copy gave.
			IMenuListItem menuListItem = sourceTool.Tag as IMenuListItem;
			if (menuListItem != null)
			{
				ToolBase tool = this;
				InitializeTool(ref tool, menuListItem, null);
			}
		}
	}
}
