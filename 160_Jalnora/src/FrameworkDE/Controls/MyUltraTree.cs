/*
 * GxUltraTree configures an Infragistics UltraTree with DPI-scaled indent, node spacing and
 * expansion indicator images, keeps the selection visible, and scrolls by moving TopNode on wheel
 * input when it lacks focus. NodeSelectionStyler recolors the selected-node appearance when the
 * tree gains or loses focus, and the tree hooks its handlers through the SelectionStyler setter.
 * CheckBoxCreationFilter runs after node elements are built; it widens node check boxes narrower
 * than their check size and shifts the elements to their right.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

using Jalnora.FrameworkDE.Resources;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Definición personalizada de Infragistics.Win.UltraWinTree.UltraTree
	/// </summary>
	public class GxUltraTree : UltraTree
	{
		/// <summary>
		/// Built once for the type and shared by every tree; the constructor maps index 0 to
		/// collapsed, 1 to collapsed hot-tracked, 2 to expanded and 3 to expanded hot-tracked.
		/// </summary>
		public static readonly Icon[] expandableIcons = new Icon[]{
			new Icon(Images.UltraTree_Hide, ScreenDPI.ExpandableIndicatorSize),
			new Icon(Images.UltraTree_HideHotTracked, ScreenDPI.ExpandableIndicatorSize),
			new Icon(Images.UltraTree_Show, ScreenDPI.ExpandableIndicatorSize),
			new Icon(Images.UltraTree_ShowHotTracked, ScreenDPI.ExpandableIndicatorSize)
		};
		/// <summary>
		/// The delegates are kept so the setter can detach exactly the handlers it attached
		/// earlier.
		/// </summary>
		private EventHandler enterEvent, leaveEvent;
		private NodeSelectionStyler selectionStyler;
		internal static class DimensionalConstants
		{
			public const int NODE_SPACE_AFTER = 4;
			public const int NODE_INDENT = 5;
		}

		/// <summary>
		/// Contructor
		/// </summary>
		public GxUltraTree()
		{
			this.ExpansionIndicatorSize = ScreenDPI.ExpandableIndicatorSize;
			// Indent and spacing constants are in unscaled units and are scaled for the current
			// screen here.
			this.Indent = ScreenDPI.ScaleWidth(DimensionalConstants.NODE_INDENT);
			this.Override.NodeSpacingAfter = ScreenDPI.ScaleHeight(DimensionalConstants.NODE_SPACE_AFTER);
			this.ExpansionIndicatorImageCollapsed = GdiHelper.ToBitmap(expandableIcons[0], GdiHelper.TransformOptions.KeepOriginalDimensions);
			this.ExpansionIndicatorImageCollapsedHotTracked = GdiHelper.ToBitmap(expandableIcons[1], GdiHelper.TransformOptions.KeepOriginalDimensions);
			this.ExpansionIndicatorImageExpanded = GdiHelper.ToBitmap(expandableIcons[2], GdiHelper.TransformOptions.KeepOriginalDimensions);
			this.ExpansionIndicatorImageExpandedHotTracked = GdiHelper.ToBitmap(expandableIcons[3], GdiHelper.TransformOptions.KeepOriginalDimensions);
			this.DrawsFocusRect = DefaultableBoolean.False;
			this.HideSelection = false;
			this.ShowRootLines = true;
			Appearance.ThemedElementAlpha = Alpha.Transparent;
			ScrollBarLook.Appearance.ThemedElementAlpha = Alpha.Opaque;

			this.Override.HotTracking = DefaultableBoolean.False;
			this.LeftImagesSize = ScreenDPI.DefaultImageSize;
			// Every tree starts with the default gray-when-unfocused styler.
			this.SelectionStyler = new NodeSelectionStyler(this);
		}

		public NodeSelectionStyler SelectionStyler
		{
			// Write-only setter: it always detaches the previous handlers; a null value leaves
			// none attached, and any other value attaches that styler's Enter and Leave handlers.
			set
			{
				if (enterEvent != null)
					Enter -= enterEvent;
				if (leaveEvent != null)
					Leave -= leaveEvent;
				selectionStyler = value;
				if (value != null)
				{
					enterEvent = new EventHandler(value.EnterEventHandler);
					leaveEvent = new EventHandler(value.LeaveEventHandler);
					Enter += enterEvent;
					Leave += leaveEvent;
				}
			}
		}

		public const int WHEEL_DELTA = 120;
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			// The loop below scrolls only when the tree lacks focus.
			if (!Focused)
			{
				// One step per full notch: Delta 240 gives two steps up, -120 gives one step down,
				// and any magnitude under 120, such as 60, gives 0 and no scroll.
				int delta = e.Delta / WHEEL_DELTA;
				bool up = delta > 0;
				int sign = -Math.Sign(delta);
				while (delta != 0)
				{
					delta += sign;
					ScrollTree(this, up);
				}
			}
		}

		/// <summary>
		/// Moves TopNode by one visible node, and does nothing at either end where the neighbour is
		/// null or when the tree has no top node.
		/// </summary>
		static void ScrollTree(UltraTree tree, bool up)
		{
			UltraTreeNode TopNode = tree.TopNode;
			if (TopNode == null)
				return;

			UltraTreeNode node = TopNode.NextVisibleNode;
			if (up)
				node = TopNode.PrevVisibleNode;
			else
				node = TopNode.NextVisibleNode;
			if (node != null)
				tree.TopNode = node;
		}
	}

	public class CheckBoxCreationFilter : IUIElementCreationFilter
	{
		void IUIElementCreationFilter.AfterCreateChildElements(UIElement parent)
		{
			// Only tree node elements are adjusted; the filter runs for every element whose
			// children are created.
			if (parent is TreeNodeUIElement)
			{
				Infragistics.Win.UltraWinTree.NodeCheckBoxUIElement checkBoxElement = parent.GetDescendant(typeof(Infragistics.Win.UltraWinTree.NodeCheckBoxUIElement)) as Infragistics.Win.UltraWinTree.NodeCheckBoxUIElement;
				if (checkBoxElement != null)
				{
					// The target size is the check size capped at the row height. For row height
					// 16, check height 20 and box width 13: w=16, Dx=3, the node element grows by
					// 3, elements right of the box shift 3, and the box becomes 16x16 at
					// Y=(16-16)/2=0.
					int w = Math.Min(parent.Rect.Height, checkBoxElement.CheckSize.Height);

					if (checkBoxElement.Rect.Width < w)
					{
						int CBX = checkBoxElement.Rect.X;
						int Dx = w - checkBoxElement.Rect.Width;
						Rectangle r = parent.Rect;
						r.Width += Dx;
						parent.Rect = r;
						foreach (UIElement element in parent.ChildElements)
						{
							if (element != checkBoxElement)
							{
								if (element.Rect.X > CBX)
								{
									Rectangle other = element.Rect;
									other.Offset(Dx, 0);
									element.Rect = other;
								}
							}
						}
						Rectangle rr = checkBoxElement.Rect;
						rr.Width = w;
						rr.Height = w;
						rr.Y = (r.Height - w) / 2;
						checkBoxElement.Rect = rr;
					}
				}
			}
		}
		bool IUIElementCreationFilter.BeforeCreateChildElements(UIElement parent)
		{
			// Returning false lets Infragistics create the child elements normally before
			// AfterCreateChildElements adjusts them.
			return false;
		}
	}

	public class NodeSelectionStyler
	{
		protected UltraTree context;

		public NodeSelectionStyler(UltraTree tree)
		{
			context = tree;
		}

		public virtual void EnterEventHandler(object sender, EventArgs e)
		{
			// These colors apply to the whole tree's selected-node appearance, so focus changes
			// recolor every selected node at once.
			context.Override.SelectedNodeAppearance.BackColor = SystemColors.Highlight;
			context.Override.SelectedNodeAppearance.ForeColor = Color.White;
		}
		public virtual void LeaveEventHandler(object sender, EventArgs e)
		{
			context.Override.SelectedNodeAppearance.BackColor = Color.LightGray;
			context.Override.SelectedNodeAppearance.ForeColor = Color.Black;
		}
	}
}
