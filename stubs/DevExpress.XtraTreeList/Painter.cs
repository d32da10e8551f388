// Stand-in for DevExpress.XtraTreeList.Painter (DevExpress.XtraTreeList.dll): draws the header,
// the rows (fold buttons, node images, cells) through a paint helper that callers may replace.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList.Frames.Header;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList.Painter
{
    public interface ITreeListPaintHelper
    {
        void DrawColumn(CustomDrawColumnHeaderEventArgs e);
        void DrawNodeSelectImage(CustomDrawNodeImagesEventArgs e);
        void DrawOpenCloseButton(CustomDrawNodeButtonEventArgs e);
    }

    public class TreeListPaintHelper : ITreeListPaintHelper
    {
        public virtual void DrawColumn(CustomDrawColumnHeaderEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, e.ObjectArgs.Bounds, ButtonState.Flat);
            if (e.ColumnType != HitInfoType.Button)
                TextRenderer.DrawText(e.Graphics, e.Caption, e.Column.AppearanceHeader.Font, e.CaptionRect, SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        public virtual void DrawNodeSelectImage(CustomDrawNodeImagesEventArgs e)
        {
            ImageList images = e.Node.TreeList.SelectImageList;
            if (images != null && e.SelectImageIndex >= 0 && e.SelectImageIndex < images.Images.Count)
                e.Graphics.DrawImage(images.Images[e.SelectImageIndex], e.SelectRect);
            e.Handled = true;
        }

        public virtual void DrawOpenCloseButton(CustomDrawNodeButtonEventArgs e)
        {
            Rectangle r = e.Bounds;
            e.Graphics.DrawRectangle(Pens.Gray, r);
            e.Graphics.DrawLine(Pens.Black, r.Left + 2, r.Top + r.Height / 2, r.Right - 2, r.Top + r.Height / 2);
            if (!e.Expanded)
                e.Graphics.DrawLine(Pens.Black, r.Left + r.Width / 2, r.Top + 2, r.Left + r.Width / 2, r.Bottom - 2);
            e.Handled = true;
        }
    }

    public class TreeListPainter
    {
        ITreeListPaintHelper m_Helper;

        public ITreeListPaintHelper PaintHelper { get { return m_Helper ?? (m_Helper = CreatePaintHelper()); } }

        public virtual ITreeListPaintHelper CreatePaintHelper()
        {
            return new TreeListPaintHelper();
        }

        public virtual void Draw(Graphics g, TreeList tree, TreeListViewInfo vi, Point hotPoint)
        {
            g.Clear(tree.BackColor);
            foreach (ColumnInfo ci in vi.ColumnsInfo)
            {
                if (!tree.OptionsView.ShowColumns) break;
                Rectangle r = ci.Bounds;
                CustomDrawColumnHeaderEventArgs e = new CustomDrawColumnHeaderEventArgs
                {
                    Graphics = g, Bounds = r, Column = ci.Column, Caption = ci.Column.Caption, ColumnType = HitInfoType.Column,
                    ObjectArgs = new HeaderObjectInfoArgs { Bounds = r, Caption = ci.Column.Caption },
                    CaptionRect = new Rectangle(r.X + 4, r.Y, r.Width - 20, r.Height),
                    SortShapeRect = new Rectangle(r.Right - 14, r.Y + r.Height / 2 - 3, 8, 6),
                    HotTrack = r.Contains(hotPoint),
                };
                PaintHelper.DrawColumn(e);
            }
            if (vi.ColumnsInfo.Count == 0) return;

            foreach (RowInfo row in vi.RowsInfo)
            {
                bool selected = tree.Selection.Contains(row.Node);
                // The focused row takes FocusedRow's back colour (HideSelectionRow's while the tree has no focus) where one is set.
                AppearanceObject focusedRow = row.Node == tree.FocusedNode ? (tree.Focused ? tree.Appearance.FocusedRow : tree.Appearance.HideSelectionRow) : null;
                if (focusedRow != null && focusedRow.Options.UseBackColor)
                    using (Brush b = new SolidBrush(focusedRow.BackColor))
                        g.FillRectangle(b, row.Bounds);
                else if (selected)
                    using (Brush b = new SolidBrush(tree.Focused ? SystemColors.Highlight : SystemColors.ControlLight))
                        g.FillRectangle(b, row.Bounds);
                int indentRight = row.SelectImageBounds.IsEmpty ? row.ButtonBounds.Right + 5 : row.SelectImageBounds.Left;
                if (indentRight > 0)
                    tree.RaiseCustomDrawNodeIndent(new CustomDrawNodeIndentEventArgs { Graphics = g, Node = row.Node, Bounds = new Rectangle(0, row.Bounds.Y, indentRight, row.Bounds.Height) });
                if (row.Node.HasChildren && tree.OptionsView.ShowButtons)
                    PaintHelper.DrawOpenCloseButton(new CustomDrawNodeButtonEventArgs { Graphics = g, Node = row.Node, Bounds = row.ButtonBounds, Expanded = row.Node.Expanded });
                if (!row.SelectImageBounds.IsEmpty)
                {
                    var images = new CustomDrawNodeImagesEventArgs { Graphics = g, Node = row.Node, Bounds = row.SelectImageBounds, SelectRect = row.SelectImageBounds, SelectImageIndex = row.Node.SelectImageIndex };
                    tree.RaiseCustomDrawNodeImages(images);
                    if (!images.Handled)
                        PaintHelper.DrawNodeSelectImage(images);
                }
                foreach (CellInfo cell in row.Cells)
                    DrawCell(g, tree, row, cell, selected, focusedRow);
                if (row.Node == tree.FocusedNode && tree.Focused && tree.OptionsView.ShowFocusedFrame && row.Cells.Count > 0)
                    ControlPaint.DrawFocusRectangle(g, row.Cells[0].Bounds);
            }
        }

        void DrawCell(Graphics g, TreeList tree, RowInfo row, CellInfo cell, bool selected, AppearanceObject focusedRow)
        {
            AppearanceObject appearance = new AppearanceObject();
            tree.Appearance.Row.AssignTo(appearance);
            appearance.ForeColor = focusedRow != null && focusedRow.Options.UseForeColor ? focusedRow.ForeColor
                : selected && tree.Focused ? SystemColors.HighlightText : tree.ForeColor;
            tree.RaiseNodeCellStyle(row.Node, cell.Column, appearance);
            RepositoryItem item = tree.GetCellEdit(row.Node, cell.Column);
            object value = row.Node.GetValue(cell.Column);
            BaseEditViewInfo view = item != null ? item.CreateViewInfo() : null;
            string text = row.Node.GetDisplayText(cell.Column);
            if (view != null)
            {
                view.Context = cell;
                view.EditValue = value;
                text = view.DisplayText;
            }
            CustomDrawNodeCellEventArgs e = new CustomDrawNodeCellEventArgs
            {
                Graphics = g, Bounds = cell.Bounds, Node = row.Node, Column = cell.Column, Appearance = appearance, EditViewInfo = view, CellText = text,
            };
            tree.RaiseCustomDrawNodeCell(e);
            if (e.Handled) return;
            CheckEditViewInfo check = view as CheckEditViewInfo;
            if (check != null && (check.CheckInfo.State & DevExpress.Utils.Drawing.ObjectState.Disabled) != 0)
                appearance.ForeColor = SystemColors.GrayText;
            if (value is Image)
                g.DrawImage((Image)value, new Rectangle(cell.Bounds.X + 2, cell.Bounds.Y + 1, System.Math.Min(16, cell.Bounds.Width), System.Math.Min(16, cell.Bounds.Height - 2)));
            else
                TextRenderer.DrawText(g, e.CellText, appearance.Font, Rectangle.Inflate(cell.Bounds, -2, 0), appearance.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
