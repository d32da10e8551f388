// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridLayout, UltraGridOverride, GroupByBox, UltraGridBand,
// UltraGridColumn and their collections (Infragistics4.Win.UltraWinGrid.dll): the settings a grid shows its data by,
// which a layout can copy from another.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public Appearance TemplateAddRowCellAppearance { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        /// <summary>-1: the height the font gives.</summary>
        public int DefaultRowHeight { get; set; } = -1;
        public Appearance CardCaptionAppearance { get; set; } = new Appearance();
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; } = -1;
        public HeaderStyle HeaderStyle { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public FilterUIType FilterUIType { get; set; }
        /// <summary>0 means no limit.</summary>
        public int MaxSelectedRows { get; set; }

        internal void CopyFrom(UltraGridOverride source)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(this))
                if (!p.IsReadOnly) p.SetValue(this, p.GetValue(source));
        }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public GroupByBoxStyle Style { get; set; }
    }

    public class UltraGridLayout
    {
        readonly BandsCollection m_Bands;

        public UltraGridLayout()
        {
            m_Bands = new BandsCollection(this);
        }

        internal UltraGrid Grid { get; set; }

        public Appearance Appearance { get; set; }
        public ScrollBarLook ScrollBarLook { get; set; } = new ScrollBarLook();
        public AutoFitStyle AutoFitStyle { get; set; }
        public BandsCollection Bands { get { return m_Bands; } }
        /// <summary>The designer's way of adding bands: the same collection.</summary>
        public BandsCollection BandsSerializer { get { return m_Bands; } }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public TabNavigation TabNavigation { get; set; }
        /// <summary>When rows are made; the stand-in makes the rows of the bound data as it binds it either way.</summary>
        public LoadStyle LoadStyle { get; set; }

        /// <summary>The elements the grid shows now (rows and cells, each holding its row or cell).</summary>
        public UltraGridUIElement UIElement
        {
            get { return Grid != null ? Grid.BuildElements() : new UltraGridUIElement(null); }
        }

        /// <summary>Widens each shown column to its widest text (header or shown rows).</summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
        {
            if (Grid == null) return;
            foreach (UltraGridBand band in m_Bands)
                foreach (UltraGridColumn column in band.Columns)
                    if (sizeHiddenColumns || !column.Hidden)
                        column.Width = Grid.MeasureColumn(column, autoSizeType);
            Grid.Invalidate();
        }

        /// <summary>Takes the other layout's settings, bands and column settings (columns keep their data).</summary>
        public void CopyFrom(UltraGridLayout source)
        {
            Appearance = source.Appearance;
            ScrollBarLook = source.ScrollBarLook;
            AutoFitStyle = source.AutoFitStyle;
            BorderStyle = source.BorderStyle;
            CaptionVisible = source.CaptionVisible;
            MaxColScrollRegions = source.MaxColScrollRegions;
            MaxRowScrollRegions = source.MaxRowScrollRegions;
            ViewStyle = source.ViewStyle;
            ViewStyleBand = source.ViewStyleBand;
            ScrollStyle = source.ScrollStyle;
            ScrollBounds = source.ScrollBounds;
            TabNavigation = source.TabNavigation;
            GroupByBox.Hidden = source.GroupByBox.Hidden;
            GroupByBox.Style = source.GroupByBox.Style;
            Override.CopyFrom(source.Override);
            foreach (UltraGridBand sourceBand in source.Bands)
            {
                UltraGridBand band = m_Bands.Exists(sourceBand.Key) ? m_Bands[sourceBand.Key] : m_Bands.Add(new UltraGridBand(sourceBand.Key, -1));
                band.CopyFrom(sourceBand);
            }
            if (Grid != null) Grid.Invalidate();
        }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly List<UltraGridBand> m_Bands = new List<UltraGridBand>();
        readonly UltraGridLayout m_Layout;

        internal BandsCollection(UltraGridLayout layout) { m_Layout = layout; }

        public int Count { get { return m_Bands.Count; } }
        /// <summary>Null past the end, as a grid with no data source has no band yet.</summary>
        public UltraGridBand this[int index] { get { return index < m_Bands.Count ? m_Bands[index] : null; } }
        public UltraGridBand this[string key] { get { return m_Bands.Find(b => b.Key == key); } }
        public bool Exists(string key) { return this[key] != null; }

        public UltraGridBand Add(UltraGridBand band)
        {
            band.Layout = m_Layout;
            m_Bands.Add(band);
            return band;
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return m_Bands.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class CardSettings
    {
        public bool AutoFit { get; set; }
        public CardStyle Style { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentBandIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; private set; }
        public int Index { get { return Layout == null ? 0 : new List<UltraGridBand>(Layout.Bands).IndexOf(this); } }
        internal UltraGridLayout Layout { get; set; }
        public ColumnsCollection Columns { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public bool CardView { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public CardSettings CardSettings { get; } = new CardSettings();
        public HeaderBase Header { get; } = new HeaderBase();

        internal void CopyFrom(UltraGridBand source)
        {
            Override.CopyFrom(source.Override);
            CardView = source.CardView;
            RowLayoutStyle = source.RowLayoutStyle;
            CardSettings.AutoFit = source.CardSettings.AutoFit;
            CardSettings.Style = source.CardSettings.Style;
            CardSettings.ShowCaption = source.CardSettings.ShowCaption;
            foreach (UltraGridColumn sourceColumn in source.Columns)
            {
                UltraGridColumn column = Columns.Exists(sourceColumn.Key) ? Columns[sourceColumn.Key] : Columns.Add(sourceColumn.Key);
                column.CopyFrom(sourceColumn);
            }
            SortedColumns.Clear();
            foreach (UltraGridColumn sorted in source.SortedColumns)
                SortedColumns.Add(sorted.Key, sorted.SortIndicator == SortIndicator.Descending);
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly List<UltraGridColumn> m_Columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { Band = band; }

        public UltraGridBand Band { get; private set; }
        public int Count { get { return m_Columns.Count; } }
        public UltraGridColumn this[int index] { get { return m_Columns[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = m_Columns.Find(c => c.Key == key);
                if (column == null) throw new ArgumentException("Key not found: " + key, "key");
                return column;
            }
        }

        public bool Exists(string key) { return m_Columns.Exists(c => c.Key == key); }

        public UltraGridColumn Add(string key) { return Add(key, key); }

        /// <summary>An unbound column: its cells hold the values set on them.</summary>
        public UltraGridColumn Add(string key, string caption)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.Caption = caption;
            Add(column);
            return column;
        }

        internal void Add(UltraGridColumn column)
        {
            column.Band = Band;
            if (column.Header.VisiblePosition < 0) column.Header.VisiblePosition = m_Columns.Count;
            m_Columns.Add(column);
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) Add(column);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return m_Columns.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly List<UltraGridColumn> m_Columns = new List<UltraGridColumn>();
        readonly UltraGridBand m_Band;

        internal SortedColumnsCollection(UltraGridBand band) { m_Band = band; }

        public int Count { get { return m_Columns.Count; } }
        public UltraGridColumn this[int index] { get { return m_Columns[index]; } }

        public void Add(string key, bool descending)
        {
            Add(m_Band.Columns[key], descending);
        }

        public void Add(UltraGridColumn column, bool descending)
        {
            if (!m_Columns.Contains(column)) m_Columns.Add(column);
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
        }

        /// <summary>Sorts by the column and, when groupBy, groups the rows by it too.</summary>
        public void Add(string key, bool descending, bool groupBy)
        {
            UltraGridColumn column = m_Band.Columns[key];
            Add(column, descending);
            column.IsGroupByColumn = groupBy;
        }

        /// <summary>The column's place among the sorted ones, -1 when it is not sorted.</summary>
        public int IndexOf(string key) { return m_Columns.FindIndex(c => c.Key == key); }

        public void Clear()
        {
            foreach (UltraGridColumn column in m_Columns) { column.SortIndicator = SortIndicator.None; column.IsGroupByColumn = false; }
            m_Columns.Clear();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return m_Columns.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class HeaderBase
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; } = -1;
        public AppearanceBase Appearance { get; set; } = new Appearance();
        /// <summary>Whether the header shows a check box that checks the column's cells.</summary>
        public HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; } = -1;
        public int OriginY { get; set; } = -1;
        public int SpanX { get; set; } = 2;
        public int SpanY { get; set; } = 2;
        public Size PreferredCellSize { get; set; }
        public LabelPosition LabelPosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header.Caption = key;
        }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        internal PropertyDescriptor Property { get; set; }
        Type m_DataType;

        /// <summary>The bound property's type; an unbound column's is set by its owner (object when not).</summary>
        public Type DataType
        {
            get { return Property != null ? Property.PropertyType : m_DataType ?? typeof(object); }
            set { m_DataType = value; }
        }
        public HeaderBase Header { get; } = new HeaderBase();
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; }
        /// <summary>0 means no limit.</summary>
        public int MaxWidth { get; set; }
        public bool LockedWidth { get; set; }
        public bool Hidden { get; set; }
        public bool IsVisibleInLayout { get { return !Hidden; } }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public ColumnStyle Style { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public string Format { get; set; }
        public GroupByMode GroupByMode { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        /// <summary>Whether the rows are grouped by this column (set through the sorted columns).</summary>
        public bool IsGroupByColumn { get; internal set; }
        /// <summary>The component (e.g. a formatted link label) that edits and shows the column's cells.</summary>
        public System.ComponentModel.Component EditorComponent { get; set; }

        public void ResetHidden() { Hidden = false; }

        /// <summary>The width shown: Width kept between MinWidth and MaxWidth.</summary>
        internal int ShownWidth
        {
            get
            {
                int width = Width;
                if (MaxWidth > 0 && width > MaxWidth) width = MaxWidth;
                return Math.Max(width, MinWidth);
            }
        }

        internal void CopyFrom(UltraGridColumn source)
        {
            Header.Caption = source.Header.Caption;
            Header.VisiblePosition = source.Header.VisiblePosition;
            Width = source.Width;
            MinWidth = source.MinWidth;
            MaxWidth = source.MaxWidth;
            LockedWidth = source.LockedWidth;
            Hidden = source.Hidden;
            AutoSizeMode = source.AutoSizeMode;
            CellAppearance = source.CellAppearance;
            Style = source.Style;
            CellActivation = source.CellActivation;
            CellClickAction = source.CellClickAction;
            Format = source.Format;
            GroupByMode = source.GroupByMode;
            CellMultiLine = source.CellMultiLine;
            RowLayoutColumnInfo.OriginX = source.RowLayoutColumnInfo.OriginX;
            RowLayoutColumnInfo.OriginY = source.RowLayoutColumnInfo.OriginY;
            RowLayoutColumnInfo.SpanX = source.RowLayoutColumnInfo.SpanX;
            RowLayoutColumnInfo.SpanY = source.RowLayoutColumnInfo.SpanY;
            RowLayoutColumnInfo.PreferredCellSize = source.RowLayoutColumnInfo.PreferredCellSize;
            RowLayoutColumnInfo.LabelPosition = source.RowLayoutColumnInfo.LabelPosition;
            if (Property == null) Property = source.Property;
            m_DataType = source.m_DataType;
        }
    }
}
