/*
 * Extends the grid with a default look, applied on the first InitializeLayout, and with fixed
 * widths for image and boolean columns. SetColumnWidth pins a column by setting MinWidth and
 * MaxWidth to the same even value. The sort handler widens boolean columns by a DPI-scaled 16
 * pixels while they show a sort indicator. The other public methods hit-test rows, scroll to a
 * row, copy selected rows as tab-separated text, restore column width and position, select all
 * rows, and attach sort handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using System.Text;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers;
using Jalnora.Core.UI.InfragisticsHelpers;

namespace Jalnora.FrameworkDE.Controls
{
    public class GxUltraGrid : UltraGrid
    {
        #region Constructors

        public GxUltraGrid()
        {
            InitializeLayout += GxUltraGrid_InitializeLayout;
            AfterSortChange += OnAfterSortChange;
        }

        #region Event Handlers

        /// <summary>
        /// Recomputes every boolean column in the sorted band, so a column that loses its sort
        /// indicator shrinks back. Example, if ScaleWidthF returns its input and the glyph width is
        /// 13: 13 + (int)(6 + 2 + 0.5) = 21, or 37 when sorted. SetColumnWidth turns these into 20
        /// and 36.
        /// </summary>
        private void OnAfterSortChange(object sender, BandEventArgs bandEventArgs)
        {
            var band = bandEventArgs.Band;
            foreach (var column in band.Columns)
            {
                if (column.DataType.Equals(typeof(bool)))
                {
                    var columnWidth = GlyphsSettings.CheckBoxGlyphSize.Width + (int)(ScreenDPI.ScaleWidthF(CELL_PADDING * 2) + CELL_BORDER_THICKNESS * 2 + 0.5f);
                    if (column.SortIndicator == SortIndicator.Ascending || column.SortIndicator == SortIndicator.Descending)
                        columnWidth += (int)ScreenDPI.ScaleWidthF(16);
                    SetColumnWidth(column, columnWidth);
                }
            }
        }

        private void GxUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The flag makes the default style run only on the first layout initialization. Bands
            // that appear in later layouts get no band defaults unless SetDefaultStyle is called
            // again.
            if (styleNotSet)
            {
                SetDefaultStyle();
                styleNotSet = false;
            }
        }

        bool styleNotSet = true;

        #endregion

        #endregion

        #region Public Methods
        const int CELL_BORDER_THICKNESS = 1;
        const int CELL_DEFAULT_PADDING = 1;
        const int CELL_PADDING = 3; // 3px = 4pt


        /// <summary>
        /// The position is tested against the layout's UI element tree. The method returns null
        /// when no element is there or the element has no row context.
        /// </summary>
        public UltraGridRow GetRowFromPosition(Point position)
        {

            Infragistics.Win.UIElement ele = this.DisplayLayout.UIElement.ElementFromPoint(position);
            if (ele == null)
            {
                return null;
            }

            return ele.GetContext(typeof(UltraGridRow)) as UltraGridRow;
        }

        public void ScrollToIndex(int index)
        {
            // An empty grid or a negative index does nothing. Indexes past the end clamp to the
            // last row, so index 25 with 10 rows goes to row 9.
            if (this.Rows.Count == 0 || index < 0)
                return;
            int realIndex = index;
            if (index >= this.Rows.Count)
                realIndex = this.Rows.Count - 1;
            UltraGridRow row = this.Rows[realIndex];
            row.Activate();
            row.Selected = true;
            // Making the row the first row of the active scroll region scrolls it to the top, not
            // just into view.
            this.ActiveRowScrollRegion.FirstRow = row;
        }

        /// <summary>
        /// Fields are joined by tabs, not commas, and each selected row becomes one line ending in
        /// CRLF, including the last; no selection returns an empty string. Cells come from columns
        /// visible in the layout, skipping Bitmap columns, ordered by header VisiblePosition, and
        /// use the cell's display Text.
        /// </summary>
        public string GetCsv()
        {
            StringBuilder sb = new StringBuilder();
            foreach (UltraGridRow row in this.Selected.Rows)
            {
                sb.Append(string.Join("\t", row.Cells.Cast<UltraGridCell>()
                    .Where(c => c.Column.IsVisibleInLayout && c.Column.DataType != typeof(Bitmap))
                     .OrderBy(c => c.Column.Header.VisiblePosition)
                     .Select(c => c.Text)));
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Replaces each Appearance object with a new one rather than editing the existing one, so
        /// earlier settings on those objects are lost. Band defaults are applied before the
        /// layout-level values below. Layout CellPadding becomes 0, while each band sets its own
        /// scaled padding.
        /// </summary>
        public void SetDefaultStyle()
        {

            this.DisplayLayout.Appearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.Appearance.BackColor = System.Drawing.Color.White;
            this.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.LightGray;
            this.DisplayLayout.Appearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;

            this.DisplayLayout.ScrollBarLook.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            // Only the bands present at this point get the band defaults.
            foreach (UltraGridBand band in this.DisplayLayout.Bands)
            {
                SetDefaultStyle(band);
            }

            this.DisplayLayout.Override.SelectedRowAppearance = SelectedRowAppearance();
            this.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            // The group-by box is styled here but hidden at the end of the method.
            this.DisplayLayout.GroupByBox.Appearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.GroupByBox.Appearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.GroupByBox.BandLabelAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DisplayLayout.GroupByBox.BandLabelAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.DisplayLayout.GroupByBox.PromptAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DisplayLayout.GroupByBox.PromptAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.MaxColScrollRegions = 1;
            this.DisplayLayout.MaxRowScrollRegions = 1;
            this.DisplayLayout.Override.ActiveCellAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DisplayLayout.Override.ActiveCellAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.WithinBand;
            this.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.DisplayLayout.Override.CardAreaAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.DisplayLayout.Override.CardAreaAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.Override.CellAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DisplayLayout.Override.CellAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.DisplayLayout.Override.CellPadding = 0;
            this.DisplayLayout.Override.GroupByRowAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.DisplayLayout.Override.GroupByRowAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.Override.RowAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.DisplayLayout.Override.RowAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.DisplayLayout.Override.TemplateAddRowAppearance = new Infragistics.Win.Appearance();
            this.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DisplayLayout.Override.TemplateAddRowAppearance.ForceApplyResources = "FontData|";
            this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DisplayLayout.GroupByBox.Hidden = true;
        }

        #endregion

        #region Static Methods
        /// <summary>
        /// Returns a new Appearance on each call, so the layout and each band hold separate
        /// objects.
        /// </summary>
        public static Infragistics.Win.Appearance SelectedRowAppearance()
        {
            Infragistics.Win.Appearance result = new Infragistics.Win.Appearance();
            result.BackColor = System.Drawing.SystemColors.Highlight;
            result.ForeColor = System.Drawing.SystemColors.HighlightText;
            return result;
        }

        private static void SetDefaultStyle(UltraGridBand band)
        {
            band.Override.SelectedRowAppearance = SelectedRowAppearance();
            band.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            band.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            band.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            band.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            // Subtracts the border thickness from the scaled padding. Example, if ScaleHeightF
            // returns its input: (int)(3 - 1 + 0.5) = 2 pixels.
            band.Override.CellPadding = (int)(ScreenDPI.ScaleHeightF(CELL_PADDING) - CELL_BORDER_THICKNESS + 0.5f);

            foreach (UltraGridColumn column in band.Columns)
            {
                // Image columns are centered and pinned to a scaled 22 pixels plus both borders:
                // (int)(22 + 2 + 0.5) = 24 at scale 1, which is already even.
                if (column.DataType.Equals(typeof(Bitmap)))
                {
                    column.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    var columnWidth = (int)(ScreenDPI.ScaleWidthF(22) + CELL_BORDER_THICKNESS * 2 + 0.5f);
                    SetColumnWidth(column, columnWidth);
                }
                else if (column.DataType.Equals(typeof(bool)))
                {
                    // Same width formula as OnAfterSortChange, without the allowance for the sort
                    // indicator.
                    var columnWidth = GlyphsSettings.CheckBoxGlyphSize.Width +
                        (int)(ScreenDPI.ScaleWidthF(CELL_PADDING * 2) + CELL_BORDER_THICKNESS * 2 + 0.5f);
                    SetColumnWidth(column, columnWidth);
                }
                else
                {
                    // Other columns keep their width and only get left-aligned, vertically
                    // centered text.
                    column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                    column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                }
            }
        }

        /// <summary>
        /// Odd values are rounded down to even, so 21 becomes 20. MinWidth is cleared first so the
        /// new MaxWidth is never below a larger MinWidth left by an earlier call. Setting MinWidth
        /// to the same value then fixes the width.
        /// </summary>
        private static void SetColumnWidth(UltraGridColumn column, int value)
        {
            value = (value % 2 == 0) ? value : value - 1;
            column.MinWidth = 0;
            column.MaxWidth = value;
            column.MinWidth = value;
        }

        #endregion

        /// <summary>
        /// Each call subscribes another handler, and earlier ones stay attached.
        /// </summary>
        /// <summary>
        /// Restores a column's saved width and header position (first band).
        /// </summary>
        public void SetColumnParameters(string key, int width, int position)
        {
            // VisiblePosition is the same order that GetCsv sorts cells by.
            UltraGridColumn column = this.DisplayLayout.Bands[0].Columns[key];
            column.Width = width;
            column.Header.VisiblePosition = position;
        }

        public void SelectAll()
        {
            // Adds every row to the current selection; existing selections are not cleared first.
            this.Selected.Rows.AddRange((UltraGridRow[])this.Rows.All);
        }

        public void DisableSortInColumns(params string[] columns)
        {
            // The handler keeps the given column keys; DisableSortingHandler.BeforeSort decides
            // what it blocks.
            var handler = new DisableSortingHandler(columns);
            this.BeforeSortChange += handler.BeforeSort;
        }
    }
}
