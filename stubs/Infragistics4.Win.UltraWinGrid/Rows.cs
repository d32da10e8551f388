// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridRow, UltraGridCell, RowsCollection, Selected and
// RowScrollRegion (Infragistics4.Win.UltraWinGrid.dll): the rows a grid holds (one per item of its data source),
// their cells, the selection and the scroll position.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow : Infragistics.Shared.ISelectableItem
    {
        readonly Dictionary<string, object> m_UnboundValues = new Dictionary<string, object>();
        CellsCollection m_Cells;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, object listObject)
        {
            Grid = grid;
            Band = band;
            ListObject = listObject;
        }

        internal UltraGrid Grid { get; private set; }
        public UltraGridBand Band { get; private set; }
        public object ListObject { get; private set; }
        public CellsCollection Cells { get { return m_Cells ?? (m_Cells = new CellsCollection(this)); } }
        public int Index { get { return Grid.Rows.IndexOf(this); } }
        /// <summary>The row's place among the rows shown (the grid shows all its rows, in order).</summary>
        public int VisibleIndex { get { return Index; } }
        /// <summary>This grid groups no rows: every row holds a list item.</summary>
        public bool IsGroupByRow { get { return false; } }

        public bool Selected
        {
            get { return Grid.Selected.Rows.Contains(this); }
            set
            {
                if (value == Selected) return;
                if (value) Grid.Selected.Rows.Add(this); else Grid.Selected.Rows.Remove(this);
            }
        }

        public bool Activated
        {
            get { return Grid.ActiveRow == this; }
            set { if (value) Grid.ActiveRow = this; else if (Activated) Grid.ActiveRow = null; }
        }

        public void Refresh() { Grid.Invalidate(); }

        /// <summary>The row beside this one among the grid's rows; null past either end.</summary>
        public UltraGridRow GetSibling(SiblingRow sibling)
        {
            RowsCollection rows = Grid.Rows;
            int index = Index;
            switch (sibling)
            {
                case SiblingRow.First: return rows.Count > 0 ? rows[0] : null;
                case SiblingRow.Last: return rows.Count > 0 ? rows[rows.Count - 1] : null;
                case SiblingRow.Previous: return index > 0 ? rows[index - 1] : null;
                default: return index >= 0 && index + 1 < rows.Count ? rows[index + 1] : null;
            }
        }

        public bool Activate()
        {
            Grid.ActiveRow = this;
            return true;
        }

        internal object GetValue(UltraGridColumn column)
        {
            if (column.Property != null && ListObject != null) return column.Property.GetValue(ListObject);
            object value;
            return m_UnboundValues.TryGetValue(column.Key, out value) ? value : null;
        }

        internal void SetValue(UltraGridColumn column, object value)
        {
            if (column.Property != null && ListObject != null && !column.Property.IsReadOnly)
                column.Property.SetValue(ListObject, value);
            else
                m_UnboundValues[column.Key] = value;
            Grid.Invalidate();
        }

        bool Infragistics.Shared.ISelectableItem.IsDraggable { get { return true; } }
        bool Infragistics.Shared.ISelectableItem.IsSelectable { get { return true; } }
        bool Infragistics.Shared.ISelectableItem.IsSelected { get { return Selected; } }
        bool Infragistics.Shared.ISelectableItem.IsTabStop { get { return true; } }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }

        public object Value
        {
            get { return Row.GetValue(Column); }
            set { Row.SetValue(Column, value); }
        }

        /// <summary>The value as shown: formatted by the column's Format where it has one.</summary>
        public string Text
        {
            get
            {
                object value = Value;
                if (value == null || value is DBNull) return string.Empty;
                IFormattable formattable = value as IFormattable;
                if (formattable != null && !string.IsNullOrEmpty(Column.Format))
                    return formattable.ToString(Column.Format, CultureInfo.CurrentCulture);
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        public void Refresh() { Row.Grid.Invalidate(); }

        public override bool Equals(object obj)
        {
            UltraGridCell other = obj as UltraGridCell;
            return other != null && other.Row == Row && other.Column == Column;
        }

        public override int GetHashCode() { return Row.GetHashCode() ^ Column.GetHashCode(); }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow m_Row;

        internal CellsCollection(UltraGridRow row) { m_Row = row; }

        public int Count { get { return m_Row.Band.Columns.Count; } }
        public UltraGridCell this[string key] { get { return new UltraGridCell(m_Row, m_Row.Band.Columns[key]); } }
        public UltraGridCell this[int index] { get { return new UltraGridCell(m_Row, m_Row.Band.Columns[index]); } }
        public UltraGridCell this[UltraGridColumn column] { get { return new UltraGridCell(m_Row, column); } }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn column in m_Row.Band.Columns) yield return new UltraGridCell(m_Row, column);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly List<UltraGridRow> m_Rows = new List<UltraGridRow>();
        readonly UltraGrid m_Grid;

        internal RowsCollection(UltraGrid grid) { m_Grid = grid; }

        public int Count { get { return m_Rows.Count; } }
        public UltraGridRow this[int index] { get { return m_Rows[index]; } }
        /// <summary>All rows, as an array of UltraGridRow.</summary>
        public object[] All { get { return m_Rows.ToArray(); } }
        internal List<UltraGridRow> List { get { return m_Rows; } }
        public int IndexOf(UltraGridRow row) { return m_Rows.IndexOf(row); }

        /// <summary>The first row shown.</summary>
        public UltraGridRow FirstVisibleCardRow
        {
            get { int first = m_Grid.ActiveRowScrollRegion.ScrollPosition; return first < m_Rows.Count ? m_Rows[first] : null; }
        }

        public bool IsCardVisible(UltraGridRow row)
        {
            int index = row.Index, first = m_Grid.ActiveRowScrollRegion.ScrollPosition;
            return index >= first && index < first + m_Grid.VisibleRowCount;
        }

        public void ScrollCardIntoView(UltraGridRow row)
        {
            m_Grid.ScrollRowIntoView(row);
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return m_Rows.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly List<UltraGridRow> m_Rows = new List<UltraGridRow>();
        readonly Action m_Changed;

        internal SelectedRowsCollection(Action changed) { m_Changed = changed; }

        public int Count { get { return m_Rows.Count; } }
        public UltraGridRow this[int index] { get { return m_Rows[index]; } }
        public bool Contains(UltraGridRow row) { return m_Rows.Contains(row); }

        public void Add(UltraGridRow row)
        {
            if (m_Rows.Contains(row)) return;
            m_Rows.Add(row);
            Changed();
        }

        public void AddRange(UltraGridRow[] rows)
        {
            foreach (UltraGridRow row in rows) if (!m_Rows.Contains(row)) m_Rows.Add(row);
            Changed();
        }

        public void Remove(UltraGridRow row)
        {
            if (m_Rows.Remove(row)) Changed();
        }

        public void Clear()
        {
            if (m_Rows.Count == 0) return;
            m_Rows.Clear();
            Changed();
        }

        void Changed() { if (m_Changed != null) m_Changed(); }

        public IEnumerator<UltraGridRow> GetEnumerator() { return m_Rows.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Selected
    {
        internal Selected(Action changed) { Rows = new SelectedRowsCollection(changed); }
        public SelectedRowsCollection Rows { get; private set; }
    }

    public class RowScrollRegion
    {
        readonly UltraGrid m_Grid;
        int m_ScrollPosition;

        internal RowScrollRegion(UltraGrid grid) { m_Grid = grid; }

        /// <summary>The index of the first row shown.</summary>
        public int ScrollPosition
        {
            get { return m_ScrollPosition; }
            set
            {
                m_ScrollPosition = Math.Max(0, Math.Min(value, m_Grid.Rows.Count - 1));
                m_Grid.Invalidate();
            }
        }

        public UltraGridRow FirstRow
        {
            get { return m_ScrollPosition < m_Grid.Rows.Count ? m_Grid.Rows[m_ScrollPosition] : null; }
            set { if (value != null) ScrollPosition = value.Index; }
        }
    }
}
