/*
 * Shows a tool window that lists toolbox items in an explorer-bar control, grouped into categories
 * by name. AddToolboxItem creates each category group when it is first needed and adds the item's
 * DPI-resized icon to a shared small-image list. It also records the item against its node in a
 * map that SelectedItem and drag completion use to check nodes. A click on a node and a drag of a
 * node both go through StartDragging, which asks the item to select itself; only when the item
 * answers with a start-dragging action and supplies a data object does it raise ItemDragged and
 * run a copy/move drag. RemoveAll clears groups, images, the map and the default item, and Reset
 * calls it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;


namespace Jalnora.Core.UI.Controls
{
	using Jalnora.Common.Helpers.GDI;
	using Core.UI.Resources;

	using Infragistics.Win.UltraWinExplorerBar;

	internal class GxToolBox : Jalnora.FrameworkDE.AbstractToolWindow, Jalnora.Architecture.UI.Framework.Controls.IToolbox
	{

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Keyed by item, so adding the same item a second time points the key at the newer node
		/// while the older node stays in its group.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<Jalnora.Architecture.UI.Framework.Controls.IToolboxItem, UltraExplorerBarItem> itemToNodeMap = new System.Collections.Generic.Dictionary<Jalnora.Architecture.UI.Framework.Controls.IToolboxItem, UltraExplorerBarItem>();
		private Jalnora.Architecture.UI.Framework.Controls.IToolboxItem m_SelectedItem;
		/// <summary>
		/// The first item added becomes the default unless SetDefaultItem replaces it; its node is
		/// checked again after every completed drag.
		/// </summary>
		private Jalnora.Architecture.UI.Framework.Controls.IToolboxItem defaultItem;
		private Jalnora.FrameworkDE.Controls.GxUltraExplorerBar ultraExplorerBar1;

		public GxToolBox()
		{
			InitializeComponent();

			// Both handlers lead into StartDragging, so a single click can start a drag just as
			// dragging a node does.
			this.ultraExplorerBar1.ItemClick += ultraExplorerBar1_ItemClick;
			this.ultraExplorerBar1.ItemDragging += ultraExplorerBar1_ItemDragging;

			// Each node stores an index into this list, so the list and the nodes must be filled
			// and cleared together.
			this.ultraExplorerBar1.ImageListSmall = new System.Windows.Forms.ImageList();
			this.ultraExplorerBar1.ImageListSmall.ImageSize = ScreenDPI.DefaultImageSize;
			this.ultraExplorerBar1.ImageListSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ultraExplorerBar1.ImageSizeSmall = ScreenDPI.DefaultImageSize;

		}

		private void ultraExplorerBar1_ItemDragging(object sender, CancelableItemEventArgs e)
		{
			Jalnora.Architecture.UI.Framework.Controls.IToolboxItem item = e.Item.Tag as Jalnora.Architecture.UI.Framework.Controls.IToolboxItem;
			// Cancels the control's own item drag whenever StartDragging did not run a drag
			// itself, so at most one drag operation takes place.
			e.Cancel = !StartDragging(item);
		}



		private void ultraExplorerBar1_ItemClick(object sender, ItemEventArgs e)
		{
			Jalnora.Architecture.UI.Framework.Controls.IToolboxItem item = e.Item.Tag as Jalnora.Architecture.UI.Framework.Controls.IToolboxItem;
			// The result is ignored here: a click with no drag still leaves the item as the
			// selection.
			StartDragging(item);
		}

		public override System.Drawing.Icon Icon
		{
			get { return Core.UI.Resources.Images.Toolbox; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Groups are found by the key catName; a missing one is created expanded and sorted
		/// alphabetically. As a result, SetCategoryExpanded or SetCategoryItemsSorted on an unknown
		/// name creates that category.
		/// </summary>
		private UltraExplorerBarGroup GetCategory(string catName)
		{
			if (!this.ultraExplorerBar1.Groups.Exists(catName))
			{
				UltraExplorerBarGroup group = this.ultraExplorerBar1.Groups.Add(catName);
				group.Settings.ItemSort = ItemSortType.Alphabetically;
				group.Text = catName;
				group.Expanded = true;
			}
			return this.ultraExplorerBar1.Groups[catName];
		}


		public void SetCategoryExpanded(string category, bool expanded)
		{
			GetCategory(category).Expanded = expanded;
		}

		public void SetCategoryItemsSorted(string category, bool sorted)
		{
			GetCategory(category).Settings.ItemSort = sorted ? ItemSortType.Alphabetically : ItemSortType.Nothing;
		}

		public void AddToolboxItem(Jalnora.Architecture.UI.Framework.Controls.IToolboxItem item, string category)
		{
			if (defaultItem == null)
				defaultItem = item;

			// Stays -1 when the item has no image, so the node is shown without one.
			int idx = -1;
			System.Drawing.Icon icon = item.Image;
			if (icon != null)
			{
				icon = GdiHelper.ResizeIconDPI(icon);
				this.ultraExplorerBar1.ImageListSmall.Images.Add(icon);
				// Images are only appended, so the new icon sits at Count - 1; for example, the
				// third icon added gets index 2.
				idx = this.ultraExplorerBar1.ImageListSmall.Images.Count - 1;
			}

			UltraExplorerBarGroup group = GetCategory(category);

			UltraExplorerBarItem groupItem = new UltraExplorerBarItem(item.Name);

			groupItem.Text = item.Name;

			Jalnora.Architecture.UI.Framework.Controls.ITooltipToolboxItem item4Tip = item as Jalnora.Architecture.UI.Framework.Controls.ITooltipToolboxItem;

			// A tooltip is shown only when the item implements the tooltip interface and its text
			// is not empty.
			if (item4Tip == null || string.IsNullOrEmpty(item4Tip.Tooltip))
			{
				groupItem.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			}
			else
			{
				groupItem.ToolTipText = item4Tip.Tooltip;
			}
			groupItem.Settings.AppearancesSmall.Appearance.Image = idx;
			groupItem.Tag = item;

			itemToNodeMap[item] = groupItem;
			group.Items.Add(groupItem);

			// Raised once for each item added.
			if (this.ItemsChanged != null)
				ItemsChanged(this, EventArgs.Empty);
		}

		public event System.EventHandler ItemsChanged;
		public void RemoveAll()
		{
			// Images are cleared along with the groups, so no remaining node refers to a stale
			// image index.
			this.ultraExplorerBar1.Groups.Clear();
			UltraExplorerBarState state = this.ultraExplorerBar1.CurrentState;

			this.ultraExplorerBar1.ImageListSmall.Images.Clear();
			defaultItem = null;
			itemToNodeMap.Clear();

			if (ItemsChanged != null)
				ItemsChanged(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Enumerated lazily over the current groups, in group order and then item order, skipping
		/// nodes whose Tag is not a toolbox item.
		/// </summary>
		public IEnumerable<Jalnora.Architecture.UI.Framework.Controls.IToolboxItem> Items
		{
			get
			{
				foreach (UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
				{
					foreach (UltraExplorerBarItem item in group.Items)
					{
						Jalnora.Architecture.UI.Framework.Controls.IToolboxItem toolboxItem = item.Tag as Jalnora.Architecture.UI.Framework.Controls.IToolboxItem;
						if (toolboxItem != null)
							yield return toolboxItem;
					}
				}

			}
		}

		/// <summary>
		/// The category returned is the group Text, which GetCategory sets to the name it was
		/// created with.
		/// </summary>
		public IEnumerable<KeyValuePair<Jalnora.Architecture.UI.Framework.Controls.IToolboxItem, string>> ItemsAndCategories
		{
			get
			{
				foreach (UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
				{
					foreach (UltraExplorerBarItem item in group.Items)
					{
						Jalnora.Architecture.UI.Framework.Controls.IToolboxItem toolboxItem = item.Tag as Jalnora.Architecture.UI.Framework.Controls.IToolboxItem;
						if (toolboxItem != null)
							yield return new System.Collections.Generic.KeyValuePair<Jalnora.Architecture.UI.Framework.Controls.IToolboxItem, string>(toolboxItem, group.Text);
					}
				}
			}
		}



		public override Guid Id
		{
			get
			{
				return Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.Toolbox;
			}
		}

		public Jalnora.Architecture.UI.Framework.Controls.IToolboxItem SelectedItem
		{
			get
			{
				return m_SelectedItem;
			}
			// Null clears the selection without unchecking any node; an item that was never added
			// is ignored and the previous selection stays.
			set
			{
				if (value == null)
				{
					m_SelectedItem = null;
					return;
				}
				if (itemToNodeMap.ContainsKey(value))
				{
					itemToNodeMap[value].Checked = true;
					m_SelectedItem = value;
				}
			}
		}


		public event  Jalnora.Architecture.UI.Framework.Controls.ToolboxItemDragged ItemDragged;
		private void OnItemDragged()
		{
			if (this.ItemDragged != null)
				this.ItemDragged(m_SelectedItem);
		}


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GxToolBox));
            this.ultraExplorerBar1 = new Jalnora.FrameworkDE.Controls.GxUltraExplorerBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.SuspendLayout();

            this.ultraExplorerBar1.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExplorerBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this.ultraExplorerBar1.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
            this.ultraExplorerBar1.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.ultraExplorerBar1.StyleSetName = "UltraTree and GroupView Correction";
            //
            // GXToolbox
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraExplorerBar1);
            this.Name = "GxToolBox";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.GxToolBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		#region Private Methods
		/// <summary>
		/// The item becomes the selection before Select is called, even when no drag follows.
		/// DoDragDrop does not return until the drop ends, so the default node is checked only
		/// afterwards. ItemDragged is raised before the drag with this item.
		/// </summary>
		private bool StartDragging(Jalnora.Architecture.UI.Framework.Controls.IToolboxItem item)
		{

			// invoke toolbox to select item

			if (item != null)
			{
				m_SelectedItem = item;
				if (item.Select() == Jalnora.Architecture.UI.Framework.Controls.ToolBoxAction.SelectionStartDragging)
				{
					object dataObject = item.DragDataObject;
					if (dataObject != null)
					{
						OnItemDragged();
						this.ultraExplorerBar1.DoDragDrop(dataObject, DragDropEffects.Copy | DragDropEffects.Move);
						this.itemToNodeMap[defaultItem].Checked = true;
						return true;
					}
				}

			}

			return false;
		}

		/// <summary>
		/// Does nothing when there is no selection, because StartDragging returns false for null.
		/// </summary>
		public void StartDraggingSelection()
		{
			StartDragging(m_SelectedItem);
		}

		internal void SetDefaultItem(Jalnora.Architecture.UI.Framework.Controls.IToolboxItem iToolboxItem)
		{
			defaultItem = iToolboxItem;
		}

		private void GxToolBox_Load(object sender, EventArgs e)
		{

		}
		#endregion

		public override void Reset()
		{
			base.Reset();
			RemoveAll();
		}
	}
}
