/*
 * Draws every tree node itself with bitmap expand/collapse indicators, optional images and
 * centered text, and hot-tracks the indicator under the mouse. MouseMove works out the rectangle
 * of the indicator under the pointer, stores it in lastIndicatorHoveredArea and invalidates it.
 * The DrawNode handler then picks the hot-tracked bitmap for any indicator whose rectangle
 * overlaps that stored area. DrawNode also records the node's horizontal origin in scrolloffset,
 * which MouseMove reads, so hover positions follow horizontal scrolling only after a paint. Sizes
 * scale by a DPI factor read once in the constructor, and the user cannot check nodes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.FrameworkDE.Controls
{
    public class GxTreeView : TreeView
    {
        #region Indeterminating Code

        #region Member Variables
        /// <summary>
        /// Shared by all instances and built at the ScreenDPI indicator size. The constructor maps
        /// indices 0 to 3 to the collapsed, collapsed hot-tracked, expanded and expanded
        /// hot-tracked bitmaps, so the array order must stay as it is.
        /// </summary>
        readonly internal static Icon[] expandableIcons = new Icon[]
        {        new Icon(Resources.Images.UltraTree_Hide, ScreenDPI.ExpandableIndicatorSize),
                new Icon(Resources.Images.UltraTree_HideHotTracked, ScreenDPI.ExpandableIndicatorSize),
                new Icon(Resources.Images.UltraTree_Show, ScreenDPI.ExpandableIndicatorSize),
                new Icon(Resources.Images.UltraTree_ShowHotTracked, ScreenDPI.ExpandableIndicatorSize)
        };



        /// <summary>
        /// Screen DPI divided by 96, read once in the constructor; at 144 DPI it is 1.5. It scales
        /// the indicator slot and the gap before node text.
        /// </summary>
        readonly float DpiXFactor;
        readonly float DpiYFactor;

        /// <summary>
        /// Client rectangle of the expansion indicator currently under the mouse, or
        /// Rectangle.Empty when there is none. MouseMove writes it and DrawNode reads it to choose
        /// hot-tracked bitmaps.
        /// </summary>
        private Rectangle lastIndicatorHoveredArea = Rectangle.Empty;
        /// <summary>
        /// Left edge of the last drawn node's bounds, set in DrawNode, so MouseMove can place
        /// indicators the same way without draw arguments of its own.
        /// </summary>
        private int scrolloffset = 0;
        /// <summary>
        /// Used only for measuring node text; NoWrap keeps each label on one row.
        /// </summary>
        public readonly StringFormat stringDrawFormat = new StringFormat(StringFormatFlags.NoWrap);
        #endregion Member Variables

        #region Constructors
        public GxTreeView()
        {
            ExpansionIndicatorImageCollapsed = GdiHelper.ToBitmap(expandableIcons[0]);
            ExpansionIndicatorImageCollapsedHotTracked = GdiHelper.ToBitmap(expandableIcons[1]);
            ExpansionIndicatorImageExpanded = GdiHelper.ToBitmap(expandableIcons[2]);
            ExpansionIndicatorImageExpandedHotTracked = GdiHelper.ToBitmap(expandableIcons[3]);

            // With OwnerDrawAll, DrawNode paints indicators, images and text itself. Both handlers
            // return early if DrawMode is later changed.
            this.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.DrawNode += new DrawTreeNodeEventHandler(GxTreeView_DrawNode);
            this.MouseMove += new MouseEventHandler(GxTreeView_MouseMove);
            this.BeforeCheck += GxTreeView_BeforeCheck;

            this.ShowRootLines = true;

            // The DPI is read only here, so later DPI changes do not update the factors.
            using (Graphics g = this.CreateGraphics())
            {
                this.DpiXFactor = g.DpiX / 96f;
                this.DpiYFactor = g.DpiY / 96f;
            }

            this.stringDrawFormat.LineAlignment = StringAlignment.Center;
            this.stringDrawFormat.Alignment = StringAlignment.Near;
        }

        private void GxTreeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // HideCheckBox is called on the node and the check is cancelled, so user checks never
            // change a node's checked state.
            e.Node.HideCheckBox();
            e.Cancel = true;
        }

        void GxTreeView_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.DrawMode != TreeViewDrawMode.OwnerDrawAll)
                return;
            Point mousePos = this.PointToClient(Control.MousePosition);
            // If the pointer is still inside the stored indicator, nothing changes and no repaint
            // happens. If it has left, the old area is repainted in its normal look and cleared
            // before searching again.
            if (lastIndicatorHoveredArea != Rectangle.Empty)
            {
                if (!lastIndicatorHoveredArea.Contains(mousePos))
                {
                    //Invalidate the previous area
                    this.Invalidate(lastIndicatorHoveredArea);
                    lastIndicatorHoveredArea = Rectangle.Empty;
                }
                else
                    return;
            }
            TreeNode hover = this.GetNodeAt(mousePos);
            if (hover != null && this.ShowPlusMinus)
            {                
                // Without root lines, root nodes have no indicator column, so the level is reduced
                // by one, matching DrawNode.
                if (this.ShowRootLines || hover.Level > 0)
                {
                    int yPos = 0;
                    // Same x as DrawNode: the node origin, plus one indent per level, plus half of
                    // the spare room in expansionIndicatorSpace to center the bitmap.
                    int xPos = this.scrolloffset + this.ClientRectangle.X + this.Indent * (this.ShowRootLines ? hover.Level : hover.Level - 1) + (expansionIndicatorSpace - this.ExpansionIndicatorSize.Width) / 2;
                    TreeNode prevNode = hover.PrevVisibleNode;
                    // Counts the visible nodes above the hovered one that are not scrolled off the
                    // top, which gives its row index in the client area.
                    while (prevNode != null && prevNode.Bounds.Y >= 0)
                    {
                        yPos++;
                        prevNode = prevNode.PrevVisibleNode;
                    }
                    // Example: for the third visible row, with ItemHeight 20 and indicator height
                    // 16, yPos is 2 * 20 + (20 - 16) / 2 = 42.
                    yPos *= this.ItemHeight;
                    yPos += (this.ItemHeight - this.ExpansionIndicatorSize.Height) / 2;
                    lastIndicatorHoveredArea.X = xPos;
                    lastIndicatorHoveredArea.Y = yPos;
                    lastIndicatorHoveredArea.Width = this.ExpansionIndicatorSize.Width;
                    lastIndicatorHoveredArea.Height = this.ExpansionIndicatorSize.Height;
                    // The area is kept and repainted in hot-tracked look only while the pointer is
                    // over the indicator itself; hovering the node text leaves it Empty. The area
                    // is computed whether or not the node has children, while DrawNode draws an
                    // indicator only for nodes with children.
                    if (lastIndicatorHoveredArea.Contains(mousePos))
                    {
                        this.Invalidate(lastIndicatorHoveredArea);
                        return;
                    }
                    else
                        lastIndicatorHoveredArea = Rectangle.Empty;
                }

            }
        }
        #endregion

        #region Public Properties
        private Size m_ExpansionIndicatorSize = ScreenDPI.ExpandableIndicatorSize;
        /// <summary>
        /// The setter recomputes the indicator slot as the larger of twice the DPI-scaled indicator
        /// width and the DPI-scaled image width. At factor 1, with width 9 and image width 16, that
        /// is max(18, 16) = 18. It also raises ItemHeight to fit, and never lowers it.
        /// </summary>
        public Size ExpansionIndicatorSize
        {
            get { return m_ExpansionIndicatorSize; }
            set
            {
                m_ExpansionIndicatorSize = value;
                this.expansionIndicatorSpace = Math.Max((int)((DpiXFactor * 2f) * m_ExpansionIndicatorSize.Width), (int)(DpiXFactor * ImageSize.Width + 0.5f));
                if (ItemHeight != Math.Max(ItemHeight, value.Height))
                    ItemHeight = Math.Max(ItemHeight, value.Height);
            }
        }

        private Size m_imageSize = ScreenDPI.DefaultImageSize;
        /// <summary>
        /// The setter recomputes the indicator slot without DPI scaling as max(2 * indicator width,
        /// image width), and raises ItemHeight to the image height if needed.
        /// </summary>
        public Size ImageSize
        {
            get { return m_imageSize; }
            set
            {
                m_imageSize = value;
                expansionIndicatorSpace = Math.Max(2 * ExpansionIndicatorSize.Width, m_imageSize.Width);
                if (ItemHeight != Math.Max(ItemHeight, value.Height))
                    ItemHeight = Math.Max(ItemHeight, value.Height);
            }
        }

        public Bitmap ExpansionIndicatorImageCollapsed { get; private set; }

        public Bitmap ExpansionIndicatorImageCollapsedHotTracked { get; private set; }
        public Bitmap ExpansionIndicatorImageExpanded { get; private set; }
        public Bitmap ExpansionIndicatorImageExpandedHotTracked { get; private set; }

        /// <summary>
        /// Width reserved to the left of the image for the indicator; it stays 16 until one of the
        /// size setters runs.
        /// </summary>
        private int expansionIndicatorSpace = 16;

        /// <summary>
        /// Used instead of ImageList when UseOwnImages is true, indexed by the node's ImageIndex.
        /// </summary>
        public List<Image> Images { get; set; }

        public bool DrawImages { get; set; } = true;


        private int m_NodeTextSpace = 3;
        /// <summary>
        /// Gap before the node text in pixels at 96 DPI; DpiXFactor scales it when drawn. Setting
        /// it repaints the control.
        /// </summary>
        public int NodeTextSpace
        {
            get { return m_NodeTextSpace; }
            set
            {
                m_NodeTextSpace = value; Invalidate();
            }
        }

        public bool UseOwnImages { get; set; }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Paints one row from left to right, advancing xPos past the indent, the indicator slot,
        /// the image and the gap before drawing the text. Only the text area gets selection colors;
        /// the indicator gets the control background.
        /// </summary>
        void GxTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (this.DrawMode != TreeViewDrawMode.OwnerDrawAll)
                return;
            // The comparison is exact, so a node whose state combines Indeterminate with other
            // flags is still drawn.
            if (e.State == TreeNodeStates.Indeterminate)
                return;

            // Rows whose height differs from ItemHeight are left unpainted.
            if (e.Bounds.Height != this.ItemHeight)
                return;

            Graphics g = e.Graphics;

            SolidBrush foreColor = new SolidBrush(Color.Black);
            SolidBrush backColor = new SolidBrush(this.BackColor);
            SolidBrush backColorNode = new SolidBrush(this.BackColor);

            // Selected nodes use highlight colors while the control contains focus and inactive
            // caption colors otherwise. All other nodes draw black text on BackColor.
            if (e.Node.IsSelected)
            {
                if (this.ContainsFocus)
                {
                    backColorNode.Color = SystemColors.Highlight;
                    foreColor.Color = SystemColors.HighlightText;
                }
                else
                {
                    backColorNode.Color = SystemColors.InactiveCaption;
                    foreColor.Color = SystemColors.ControlText;
                }

            }
            int xPos = 0;

            // Stored for the hover computation in MouseMove.
            scrolloffset = e.Bounds.X;
            if (this.ShowRootLines || e.Node.Level > 0)
            {
                xPos = e.Bounds.Left + this.Indent * (this.ShowRootLines ? e.Node.Level : e.Node.Level - 1);
                if (this.ShowPlusMinus && (e.Node.GetNodeCount(false) > 0))
                {
                    int vOffset = (e.Bounds.Height - this.ExpansionIndicatorSize.Height) / 2;
                    int hOffset = xPos + (this.expansionIndicatorSpace - this.ExpansionIndicatorSize.Width) / 2;
                    Rectangle rcPlusMinus = new Rectangle(
                         new Point(hOffset, e.Bounds.Y + vOffset),
                         new Size(ExpansionIndicatorSize.Width, ExpansionIndicatorSize.Height));
                    Bitmap pm = null;
                    // Hot-tracked bitmaps are used when this indicator overlaps the hovered area
                    // stored by MouseMove.
                    if (rcPlusMinus.IntersectsWith(this.lastIndicatorHoveredArea))
                    {
                        if (e.Node.IsExpanded)
                            pm = this.ExpansionIndicatorImageExpandedHotTracked;
                        else
                            pm = this.ExpansionIndicatorImageCollapsedHotTracked;
                    }
                    else if (e.Node.IsExpanded)
                        pm = this.ExpansionIndicatorImageExpanded;
                    else
                        pm = this.ExpansionIndicatorImageCollapsed;

                    // Clears the indicator rectangle first, so transparent parts of the bitmap
                    // show the control background.
                    g.FillRectangle(backColor, rcPlusMinus);

                    g.DrawImage(pm, rcPlusMinus);

                }

                // The slot is reserved even for nodes without children, so sibling images and text
                // line up.
                xPos += this.expansionIndicatorSpace;
            }
            if (this.CheckBoxes)
            {
                throw new NotSupportedException("Checkboxes support not implemented yet");
            }
            if (this.DrawImages)
            {
                // An image column is reserved when any tree or node index or key is set, even if
                // no image ends up drawn, so text stays aligned.
                if (this.ImageIndex >= 0 || this.ImageKey != string.Empty ||
                    e.Node.ImageIndex >= 0 || e.Node.ImageKey != string.Empty)
                {
                    int iconWidth = ImageSize.Width;
                    int vOffset = (e.Bounds.Height - this.ImageSize.Height) / 2;
                    int hOffset = xPos;

                    Rectangle imageRect = new Rectangle(new Point(hOffset, e.Bounds.Y + vOffset), new Size(this.ImageSize.Width, this.ImageSize.Height));
                    Image image = null;
                    if (UseOwnImages)
                    {
                        if (Images != null && e.Node.ImageIndex < Images.Count)
                        {
                            image = Images[e.Node.ImageIndex];
                            g.DrawImage(image, imageRect);
                        }
                    }
                    else
                    {
                        // Precedence is node ImageIndex, node ImageKey, tree ImageIndex, then tree
                        // ImageKey; the first one valid in ImageList is drawn.
                        if (e.Node.ImageIndex >= 0 && this.ImageList.Images.Count > e.Node.ImageIndex)
                        {
                            this.ImageList.Draw(g, imageRect.X, imageRect.Y, e.Node.ImageIndex);
                        }
                        else if (e.Node.ImageKey != string.Empty && this.ImageList.Images.ContainsKey(e.Node.ImageKey))
                        {
                            this.ImageList.Draw(g, imageRect.X, imageRect.Y, this.ImageList.Images.IndexOfKey(e.Node.ImageKey));
                        }
                        else if (this.ImageIndex >= 0 && this.ImageList.Images.Count > this.ImageIndex)
                        {
                            this.ImageList.Draw(g, imageRect.X, imageRect.Y, this.ImageIndex);
                        }
                        else if (this.ImageKey != string.Empty && this.ImageList.Images.ContainsKey(this.ImageKey))
                        {
                            this.ImageList.Draw(g, imageRect.X, imageRect.Y, this.ImageList.Images.IndexOfKey(this.ImageKey));
                        }
                    }
                    xPos += iconWidth;
                }
            }
            if (e.Node.Text != string.Empty)
            {

                // Example: NodeTextSpace 3 at factor 1.5 adds 4 pixels, since 4.5 is truncated.
                xPos += (int)(this.DpiXFactor * this.NodeTextSpace);
                // The measuring width limit is the distance from xPos to the right edge of the
                // control's Bounds.
                int maxTextWidth = this.Bounds.Right - xPos;
                SizeF textSize = g.MeasureString(e.Node.Text, e.Node.NodeFont == null ? this.Font : e.Node.NodeFont, maxTextWidth, this.stringDrawFormat);
                float textYPos = (e.Bounds.Height - textSize.Height) / 2;
                // The background covers only the measured text width over the full row height, and
                // the text is then vertically centered in the row.
                g.FillRectangle(backColorNode, new Rectangle(xPos, e.Bounds.Y, (int)textSize.Width, this.ItemHeight));
                g.DrawString(e.Node.Text, e.Node.NodeFont == null ? this.Font : e.Node.NodeFont, foreColor, new PointF(xPos, e.Bounds.Y + textYPos));
            }
        }

        #endregion
        #endregion
    }
}
