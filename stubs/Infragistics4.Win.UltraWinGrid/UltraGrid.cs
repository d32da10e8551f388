// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid (Infragistics4.Win.UltraWinGrid.dll): a Windows Forms control
// that holds one row per item of its data source and one column per property, shows them under a header (sorted by
// a header click, selected by a row click) and raises the suite's grid events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : Control, ISupportInitialize
    {
        readonly RowsCollection m_Rows;
        readonly RowScrollRegion m_ScrollRegion;
        UltraGridLayout m_Layout;
        object m_DataSource;
        string m_DataMember;
        IBindingList m_BoundList;
        UltraGridRow m_ActiveRow;
        UltraGridRow m_AnchorRow;
        UltraGridUIElement m_Elements;
        int m_UpdateDepth;

        public UltraGrid()
        {
            m_Rows = new RowsCollection(this);
            m_ScrollRegion = new RowScrollRegion(this);
            Selected = new Selected(OnSelectionChanged);
            DisplayLayout = new UltraGridLayout();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event BandEventHandler AfterSortChange;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BeforeSelectChangeEventHandler BeforeSelectChange;

        public UltraGridLayout DisplayLayout
        {
            get { return m_Layout; }
            set { m_Layout = value; m_Layout.Grid = this; Invalidate(); }
        }

        public RowsCollection Rows { get { return m_Rows; } }
        public Selected Selected { get; private set; }
        public RowScrollRegion ActiveRowScrollRegion { get { return m_ScrollRegion; } }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }

        public UltraGridRow ActiveRow
        {
            get { return m_ActiveRow; }
            set { m_ActiveRow = value; Invalidate(); }
        }

        public object DataSource
        {
            get { return m_DataSource; }
            set { SetDataBinding(value, null); }
        }

        public string DataMember
        {
            get { return m_DataMember; }
            set { SetDataBinding(m_DataSource, value); }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            m_DataSource = dataSource;
            m_DataMember = dataMember;
            DataBind();
        }

        /// <summary>Rebuilds the band's columns and the rows from the data source, then raises InitializeLayout.</summary>
        public void DataBind()
        {
            if (m_BoundList != null) m_BoundList.ListChanged -= OnListChanged;
            m_BoundList = null;
            IList list = ResolveList(m_DataSource, m_DataMember);
            m_Rows.List.Clear();
            Selected.Rows.Clear();
            m_ActiveRow = null;
            if (list != null)
            {
                UltraGridBand band = DisplayLayout.Bands[0] ?? DisplayLayout.Bands.Add(new UltraGridBand(ListName(list), -1));
                foreach (PropertyDescriptor property in ItemProperties(list))
                {
                    UltraGridColumn column = band.Columns.Exists(property.Name) ? band.Columns[property.Name] : band.Columns.Add(property.Name, property.DisplayName);
                    column.Property = property;
                }
                foreach (object item in list) m_Rows.List.Add(new UltraGridRow(this, band, item));
                SortRows(band);
                m_BoundList = list as IBindingList;
                if (m_BoundList != null) m_BoundList.ListChanged += OnListChanged;
                if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
                if (InitializeRow != null) foreach (UltraGridRow row in m_Rows.List) InitializeRow(this, new InitializeRowEventArgs(row, false));
            }
            m_ScrollRegion.ScrollPosition = m_ScrollRegion.ScrollPosition;
            Invalidate();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
            List<object> selected = new List<object>();
            foreach (UltraGridRow row in Selected.Rows) selected.Add(row.ListObject);
            object active = m_ActiveRow != null ? m_ActiveRow.ListObject : null;
            DataBind();
            foreach (UltraGridRow row in m_Rows)
            {
                if (selected.Contains(row.ListObject)) Selected.Rows.Add(row);
                if (active != null && row.ListObject == active) m_ActiveRow = row;
            }
        }

        static IList ResolveList(object dataSource, string dataMember)
        {
            IListSource source = dataSource as IListSource;
            IList list = source != null ? source.GetList() : dataSource as IList;
            if (list == null && dataSource is IEnumerable) list = new ArrayList(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<object>((IEnumerable)dataSource)));
            if (list != null && !string.IsNullOrEmpty(dataMember))
            {
                PropertyDescriptor member = ItemProperties(list).Find(dataMember, true);
                if (member != null && list.Count > 0) return ResolveList(member.GetValue(list[0]), null);
            }
            return list;
        }

        static PropertyDescriptorCollection ItemProperties(IList list)
        {
            ITypedList typed = list as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            System.Reflection.PropertyInfo indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
            return indexer != null && indexer.PropertyType != typeof(object)
                ? TypeDescriptor.GetProperties(indexer.PropertyType) : new PropertyDescriptorCollection(null);
        }

        static string ListName(IList list)
        {
            ITypedList typed = list as ITypedList;
            string name = typed != null ? typed.GetListName(null) : null;
            return string.IsNullOrEmpty(name) ? list.GetType().Name : name;
        }

        public void BeginUpdate() { m_UpdateDepth++; }

        public void EndUpdate()
        {
            if (m_UpdateDepth > 0) m_UpdateDepth--;
            if (m_UpdateDepth == 0) Invalidate();
        }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        void OnSelectionChanged()
        {
            Invalidate();
        }

        /// <summary>Asks BeforeSelectChange, then makes the rows the selection and raises AfterSelectChange.</summary>
        void ChangeSelection(IList<UltraGridRow> rows)
        {
            Selected proposed = new Selected(null);
            int max = DisplayLayout.Override.MaxSelectedRows;
            foreach (UltraGridRow row in rows)
                if (max <= 0 || proposed.Rows.Count < max) proposed.Rows.Add(row);
            if (BeforeSelectChange != null)
            {
                BeforeSelectChangeEventArgs before = new BeforeSelectChangeEventArgs(typeof(UltraGridRow), proposed);
                BeforeSelectChange(this, before);
                if (before.Cancel) return;
            }
            Selected.Rows.Clear();
            Selected.Rows.AddRange(System.Linq.Enumerable.ToArray(proposed.Rows));
            if (AfterSelectChange != null) AfterSelectChange(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        /// <summary>Sorts by the column (toggling its direction, or adding it with Ctrl in SortMulti), asking BeforeSortChange first.</summary>
        void SortBy(UltraGridColumn column)
        {
            UltraGridBand band = column.Band;
            HeaderClickAction action = DisplayLayout.Override.HeaderClickAction;
            bool multi = action == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0;
            SortedColumnsCollection proposed = new SortedColumnsCollection(band);
            Dictionary<UltraGridColumn, SortIndicator> old = new Dictionary<UltraGridColumn, SortIndicator>();
            foreach (UltraGridColumn c in band.Columns) old[c] = c.SortIndicator;
            bool descending = column.SortIndicator == SortIndicator.Ascending;
            if (multi) foreach (UltraGridColumn c in band.SortedColumns) if (c != column) proposed.Add(c, c.SortIndicator == SortIndicator.Descending);
            foreach (UltraGridColumn c in band.Columns) c.SortIndicator = SortIndicator.None;
            foreach (UltraGridColumn c in proposed) c.SortIndicator = old[c];
            proposed.Add(column, descending);
            if (BeforeSortChange != null)
            {
                BeforeSortChangeEventArgs e = new BeforeSortChangeEventArgs(band, proposed);
                BeforeSortChange(this, e);
                if (e.Cancel)
                {
                    foreach (KeyValuePair<UltraGridColumn, SortIndicator> p in old) p.Key.SortIndicator = p.Value;
                    return;
                }
            }
            band.SortedColumns.Clear();
            foreach (UltraGridColumn c in proposed) band.SortedColumns.Add(c, old.ContainsKey(c) && c != column ? old[c] == SortIndicator.Descending : descending);
            SortRows(band);
            if (AfterSortChange != null) AfterSortChange(this, new BandEventArgs(band));
            Invalidate();
        }

        void SortRows(UltraGridBand band)
        {
            if (band.SortedColumns.Count == 0) return;
            List<UltraGridRow> rows = m_Rows.List;
            List<UltraGridRow> original = new List<UltraGridRow>(rows);
            rows.Sort((a, b) =>
            {
                foreach (UltraGridColumn c in band.SortedColumns)
                {
                    int result = Comparer.Default.Compare(Comparable(a.GetValue(c)), Comparable(b.GetValue(c)));
                    if (result != 0) return c.SortIndicator == SortIndicator.Descending ? -result : result;
                }
                return original.IndexOf(a).CompareTo(original.IndexOf(b));
            });
        }

        static object Comparable(object value)
        {
            return value == null || value is DBNull ? null : value is IComparable ? value : value.ToString();
        }

        #region Showing

        internal int RowHeight
        {
            get
            {
                int padding = DisplayLayout.Override.CellPadding;
                return Font.Height + 2 * Math.Max(padding, 1) + 2;
            }
        }

        int HeaderHeight { get { return Font.Height + 6; } }

        internal int VisibleRowCount { get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight); } }

        internal void ScrollRowIntoView(UltraGridRow row)
        {
            int index = row.Index, first = m_ScrollRegion.ScrollPosition;
            if (index < first) m_ScrollRegion.ScrollPosition = index;
            else if (index >= first + VisibleRowCount) m_ScrollRegion.ScrollPosition = index - VisibleRowCount + 1;
        }

        /// <summary>The columns shown, in header order, with their shown widths (stretched to fill the grid under ResizeAllColumns).</summary>
        List<KeyValuePair<UltraGridColumn, int>> ShownColumns()
        {
            List<KeyValuePair<UltraGridColumn, int>> shown = new List<KeyValuePair<UltraGridColumn, int>>();
            UltraGridBand band = DisplayLayout.Bands[0];
            if (band == null) return shown;
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            foreach (UltraGridColumn c in band.Columns) if (!c.Hidden) columns.Add(c);
            columns.Sort((a, b) => a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
            int total = 0;
            foreach (UltraGridColumn c in columns) total += c.ShownWidth;
            int free = ClientSize.Width - total;
            int stretchable = 0;
            foreach (UltraGridColumn c in columns) if (c.MaxWidth == 0 || c.MaxWidth > c.MinWidth) stretchable += c.ShownWidth;
            foreach (UltraGridColumn c in columns)
            {
                int width = c.ShownWidth;
                bool fixedWidth = c.MaxWidth > 0 && c.MaxWidth <= c.MinWidth;
                if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns && !fixedWidth && stretchable > 0)
                    width = Math.Max(c.MinWidth, width + free * width / stretchable);
                shown.Add(new KeyValuePair<UltraGridColumn, int>(c, width));
            }
            if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && shown.Count > 0 && free > 0)
                shown[shown.Count - 1] = new KeyValuePair<UltraGridColumn, int>(shown[shown.Count - 1].Key, shown[shown.Count - 1].Value + free);
            return shown;
        }

        internal int MeasureColumn(UltraGridColumn column, PerformAutoSizeType type)
        {
            int width = TextRenderer.MeasureText(column.Header.Caption ?? string.Empty, Font).Width + 8;
            int count = type == PerformAutoSizeType.AllRowsInBand ? m_Rows.Count : Math.Min(m_Rows.Count, m_ScrollRegion.ScrollPosition + VisibleRowCount);
            for (int i = type == PerformAutoSizeType.AllRowsInBand ? 0 : m_ScrollRegion.ScrollPosition; i < count; i++)
                width = Math.Max(width, TextRenderer.MeasureText(new UltraGridCell(m_Rows[i], column).Text, Font).Width + 8);
            if (column.MaxWidth > 0) width = Math.Min(width, column.MaxWidth);
            return Math.Max(width, column.MinWidth);
        }

        /// <summary>The element tree of what is shown now: a header element per column, a row element per shown row, a cell element per shown cell.</summary>
        internal UltraGridUIElement BuildElements()
        {
            UltraGridUIElement root = new UltraGridUIElement(this);
            if (m_Elements != null) root.LastElementEntered = m_Elements.LastElementEntered;
            List<KeyValuePair<UltraGridColumn, int>> columns = ShownColumns();
            int x = 0;
            foreach (KeyValuePair<UltraGridColumn, int> c in columns)
            {
                new HeaderUIElement(root, new Rectangle(x, 0, c.Value, HeaderHeight), c.Key);
                x += c.Value;
            }
            int y = HeaderHeight;
            for (int i = m_ScrollRegion.ScrollPosition; i < m_Rows.Count && y < ClientSize.Height; i++, y += RowHeight)
            {
                RowUIElement rowElement = new RowUIElement(root, new Rectangle(0, y, Math.Max(x, ClientSize.Width), RowHeight), m_Rows[i]);
                int cx = 0;
                foreach (KeyValuePair<UltraGridColumn, int> c in columns)
                {
                    new CellUIElement(rowElement, new Rectangle(cx, y, c.Value, RowHeight), new UltraGridCell(m_Rows[i], c.Key));
                    cx += c.Value;
                }
            }
            m_Elements = root;
            return root;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_UpdateDepth > 0) return;
            UltraGridUIElement root = BuildElements();
            Graphics g = e.Graphics;
            if (DisplayLayout.Appearance != null && !DisplayLayout.Appearance.BackColor.IsEmpty)
                using (Brush back = new SolidBrush(DisplayLayout.Appearance.BackColor)) g.FillRectangle(back, ClientRectangle);
            foreach (UIElement element in root.ChildElements)
            {
                HeaderUIElement header = element as HeaderUIElement;
                if (header != null)
                {
                    ControlPaint.DrawButton(g, header.Rect, ButtonState.Normal);
                    string caption = header.Column.Header.Caption ?? string.Empty;
                    if (header.Column.SortIndicator == SortIndicator.Ascending) caption += " \u25B2";
                    else if (header.Column.SortIndicator == SortIndicator.Descending) caption += " \u25BC";
                    TextRenderer.DrawText(g, caption, Font, Rectangle.Inflate(header.Rect, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    continue;
                }
                RowUIElement rowElement = (RowUIElement)element;
                bool selected = rowElement.Row.Selected;
                Appearance rowLook = selected ? (DisplayLayout.Override.SelectedRowAppearance ?? SelectedLook) : DisplayLayout.Override.RowAppearance;
                Color back = rowLook != null && !rowLook.BackColor.IsEmpty ? rowLook.BackColor : BackColor;
                Color fore = rowLook != null && !rowLook.ForeColor.IsEmpty ? rowLook.ForeColor : ForeColor;
                using (Brush b = new SolidBrush(back)) g.FillRectangle(b, rowElement.Rect);
                foreach (UIElement child in rowElement.ChildElements)
                    DrawCell(g, (CellUIElement)child, fore);
                if (rowElement.Row == m_ActiveRow && Focused)
                    ControlPaint.DrawFocusRectangle(g, rowElement.Rect);
            }
        }

        static readonly Appearance SelectedLook = new Appearance { BackColor = SystemColors.Highlight, ForeColor = SystemColors.HighlightText };

        void DrawCell(Graphics g, CellUIElement element, Color fore)
        {
            UIElementDrawParams drawParams = new UIElementDrawParams(element, g, new AppearanceData { ForeColor = fore, BorderColor = Color.Silver });
            DrawPhase phases = DrawFilter != null ? DrawFilter.GetPhasesToFilter(ref drawParams) : DrawPhase.None;
            drawParams.DrawPhase = DrawPhase.BeforeDrawElement;
            if ((phases & DrawPhase.BeforeDrawElement) != 0 && DrawFilter.DrawElement(DrawPhase.BeforeDrawElement, ref drawParams))
                return;
            UltraGridColumn column = element.Cell.Column;
            object value = element.Cell.Value;
            Rectangle r = Rectangle.Inflate(element.Rect, -2, -1);
            CheckBoxImageGlyphInfo glyphs = UIElementDrawParams.CheckBoxGlyphInfo as CheckBoxImageGlyphInfo;
            if (value is bool && glyphs != null && (column.Style == ColumnStyle.Default || column.Style == ColumnStyle.CheckBox))
            {
                Image glyph = glyphs.GetImage(column.CellActivation != Activation.Disabled, (bool)value ? CheckState.Checked : CheckState.Unchecked);
                if (glyph != null) g.DrawImage(glyph, r.X + (r.Width - glyph.Width) / 2, r.Y + (r.Height - glyph.Height) / 2, glyph.Width, glyph.Height);
            }
            else if (value is bool && (column.Style == ColumnStyle.Default || column.Style == ColumnStyle.CheckBox))
            {
                Size glyph = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                Point at = new Point(r.X + (r.Width - glyph.Width) / 2, r.Y + (r.Height - glyph.Height) / 2);
                CheckBoxRenderer.DrawCheckBox(g, at, (bool)value ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            }
            else if (value is Image)
            {
                Image image = (Image)value;
                Size size = image.Size;
                if (size.Height > r.Height) size = new Size(size.Width * r.Height / size.Height, r.Height);
                g.DrawImage(image, new Rectangle(r.X + (r.Width - size.Width) / 2, r.Y + (r.Height - size.Height) / 2, size.Width, size.Height));
            }
            else if (value is Icon)
                g.DrawIcon((Icon)value, new Rectangle(r.X, r.Y, Math.Min(r.Width, r.Height), r.Height));
            else
                TextRenderer.DrawText(g, element.Cell.Text, Font, r, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            drawParams.DrawPhase = DrawPhase.AfterDrawElement;
            if ((phases & DrawPhase.AfterDrawElement) != 0)
                DrawFilter.DrawElement(DrawPhase.AfterDrawElement, ref drawParams);
        }

        #endregion

        #region Mouse and keys

        UIElement ElementAt(Point p)
        {
            return BuildElements().ElementFromPoint(p);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            UIElement element = ElementAt(e.Location);
            if (m_Elements != null) m_Elements.LastElementEntered = element;
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            UIElement element = ElementAt(e.Location);
            HeaderUIElement header = element as HeaderUIElement;
            if (header != null && e.Button == MouseButtons.Left)
            {
                HeaderClickAction action = DisplayLayout.Override.HeaderClickAction;
                if (action == HeaderClickAction.Default || action == HeaderClickAction.SortSingle || action == HeaderClickAction.SortMulti)
                    SortBy(header.Column);
            }
            UltraGridRow row = element != null ? element.GetContext(typeof(UltraGridRow)) as UltraGridRow : null;
            if (row != null && e.Button == MouseButtons.Left)
                ClickRow(row);
            base.OnMouseDown(e);
        }

        void ClickRow(UltraGridRow row)
        {
            SelectType type = DisplayLayout.Override.SelectTypeRow;
            List<UltraGridRow> rows = new List<UltraGridRow>();
            bool extended = type == SelectType.Default || type == SelectType.Extended || type == SelectType.ExtendedAutoDrag;
            if (type == SelectType.None) { ActiveRow = row; return; }
            if (extended && (ModifierKeys & Keys.Shift) != 0 && m_AnchorRow != null && m_AnchorRow.Grid == this && m_Rows.IndexOf(m_AnchorRow) >= 0)
            {
                int from = Math.Min(m_AnchorRow.Index, row.Index), to = Math.Max(m_AnchorRow.Index, row.Index);
                for (int i = from; i <= to; i++) rows.Add(m_Rows[i]);
            }
            else if (extended && (ModifierKeys & Keys.Control) != 0)
            {
                rows.AddRange(Selected.Rows);
                if (!rows.Remove(row)) rows.Add(row);
                m_AnchorRow = row;
            }
            else
            {
                rows.Add(row);
                m_AnchorRow = row;
            }
            ActiveRow = row;
            ChangeSelection(rows);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            UIElement element = ElementAt(e.Location);
            UltraGridCell cell = element != null ? element.GetContext(typeof(UltraGridCell)) as UltraGridCell : null;
            if (cell != null && ClickCell != null) ClickCell(this, new ClickCellEventArgs(cell));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            UIElement element = ElementAt(e.Location);
            UltraGridCell cell = element != null ? element.GetContext(typeof(UltraGridCell)) as UltraGridCell : null;
            if (cell != null && DoubleClickCell != null) DoubleClickCell(this, new DoubleClickCellEventArgs(cell));
            UltraGridRow row = element != null ? element.GetContext(typeof(UltraGridRow)) as UltraGridRow : null;
            if (row != null && DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs(row));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            m_ScrollRegion.ScrollPosition -= Math.Sign(e.Delta) * SystemInformation.MouseWheelScrollLines;
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.PageUp || key == Keys.PageDown || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || m_Rows.Count == 0) return;
            int index = m_ActiveRow != null ? m_ActiveRow.Index : -1;
            switch (e.KeyCode)
            {
                case Keys.Up: index--; break;
                case Keys.Down: index++; break;
                case Keys.PageUp: index -= VisibleRowCount; break;
                case Keys.PageDown: index += VisibleRowCount; break;
                case Keys.Home: if (e.Control) index = 0; else return; break;
                case Keys.End: if (e.Control) index = m_Rows.Count - 1; else return; break;
                default: return;
            }
            UltraGridRow row = m_Rows[Math.Max(0, Math.Min(index, m_Rows.Count - 1))];
            ClickRow(row);
            ScrollRowIntoView(row);
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_BoundList != null) m_BoundList.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}
