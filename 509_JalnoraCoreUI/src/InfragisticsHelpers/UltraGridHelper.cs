/*
 * Extension methods that hit-test a grid point down to its row, make the row at an index active
 * and scroll it to the top, apply one fixed appearance and editing policy to a grid and its bands,
 * and cancel user sorts on chosen column keys. The grid styling first sets the layout-wide
 * Override. It then repeats the editing and selection settings on each band that exists at the
 * time of the call, so bands added later get only the layout-level values. Sort blocking works by
 * subscribing a separate handler object that keeps the column keys.
 */
using System;
using System.Drawing;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace Jalnora.Core.UI.InfragisticsHelpers
{
    public static class UltraGridHelper
    {
        /// <summary>
        /// Finds the UI element under the point, given in the grid layout's coordinates, and walks
        /// its context up to a row. Yields null when no element is hit or the hit element belongs
        /// to no row.
        /// </summary>
        public static UltraGridRow GetRowFromPosition(this UltraGrid grid, Point position)
        {
            UIElement element = grid.DisplayLayout.UIElement.ElementFromPoint(position);
            return (element == null) ? null : element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
        }

        public static void ScrollToIndex(this UltraGrid grid, int index)
        {
            // Empty grids and negative indexes leave the grid untouched. Indexes past the end are
            // clamped, so with 3 rows an index of 7 targets row 2.
            if (grid.Rows.Count == 0
                || index < 0)
                return;

            int validIndex = index;
            if (index >= grid.Rows.Count)
                validIndex = grid.Rows.Count - 1;

            UltraGridRow row = grid.Rows[validIndex];
            // The row is made active and selected before it becomes the first row of the active
            // scroll region, which puts it at the top of the view.
            row.Activate();
            row.Selected = true;
            grid.ActiveRowScrollRegion.FirstRow = row;
        }

        public static void SetDefaultStyle(this UltraTabControl tabControl)
        {
            tabControl.InterTabSpacing = 5;
        }

        /// <summary>
        /// Assigns new Appearance objects to many properties, so appearance settings made on those
        /// properties before this call are discarded.
        /// </summary>
        public static void SetDefaultStyle(this UltraGrid grid)
        {
            UltraGridLayout layout = grid.DisplayLayout;

            layout.Appearance = new Appearance
            {
                BackColor = Color.White,
                BorderColor = Color.LightGray,
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Each band present now gets the same selection and editing settings through the
            // private band overload; bands created later are not visited.
            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
                band.SetDefaultStyle();
            // A fresh Appearance from the helper, so the grid and its bands never hold the same
            // object.
            grid.DisplayLayout.Override.SelectedRowAppearance = SelectedRowAppearance();
            grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            grid.DisplayLayout.GroupByBox.Appearance = new Appearance
            {
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.GroupByBox.BandLabelAppearance = new Appearance
            {
                ForeColor = SystemColors.GrayText,
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.None;
            grid.DisplayLayout.GroupByBox.PromptAppearance = new Appearance
            {
                BackColor = SystemColors.ControlLightLight,
                BackColor2 = SystemColors.Control,
                BackGradientStyle = GradientStyle.Horizontal,
                ForeColor = SystemColors.GrayText,
                ForceApplyResources = "FontData|"
            };
            // Limiting both to one stops the user from splitting the grid into several scroll
            // regions.
            grid.DisplayLayout.MaxColScrollRegions = 1;
            grid.DisplayLayout.MaxRowScrollRegions = 1;
            grid.DisplayLayout.Override.ActiveCellAppearance = new Appearance
            {
                BackColor = SystemColors.Window,
                ForeColor = SystemColors.ControlText,
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.Override.ActiveRowAppearance = new Appearance
            {
                BackColor = SystemColors.Highlight,
                ForeColor = SystemColors.HighlightText,
                ForceApplyResources = "FontData|"
            };
            // Rows can be edited in place but not added or deleted.
            grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            grid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.True;
            grid.DisplayLayout.Override.AllowGroupMoving = AllowGroupMoving.NotAllowed;
            grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
            grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            grid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.CardAreaAppearance = new Appearance
            {
                BackColor = SystemColors.Window,
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.Override.CellAppearance = new Appearance
            {
                BorderColor = Color.Silver,
                TextTrimming = TextTrimming.Word,
                ForceApplyResources = "FontData|"
            };
            // Clicking a cell selects its whole row, and Extended row selection below allows
            // several selected rows.
            grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            grid.DisplayLayout.Override.CellPadding = 0;
            grid.DisplayLayout.Override.GroupByRowAppearance = new Appearance
            {
                BackColor = SystemColors.Control,
                BackColor2 = SystemColors.ControlDark,
                BackGradientAlignment = GradientAlignment.Element,
                BackGradientStyle = GradientStyle.Horizontal,
                BorderColor = SystemColors.Window,
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.Override.HeaderAppearance = new Appearance
            {
                TextHAlign = HAlign.Left,
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsVista;
            grid.DisplayLayout.Override.RowAppearance = new Appearance
            {
                BackColor = SystemColors.Window,
                BorderColor = Color.Silver,
                ForceApplyResources = "FontData|"
            };
            grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            grid.DisplayLayout.Override.TemplateAddRowAppearance = new Appearance
            {
                BackColor = SystemColors.ControlLight,
                ForceApplyResources = "FontData|"
            };
            // A single band with the Outlook-style group-by view works with AllowGroupBy above and
            // the compact group-by box below.
            grid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;

            grid.DisplayLayout.GroupByBox.Style = GroupByBoxStyle.Compact;
        }

        /// <summary>
        /// Repeats the grid-level selection and editing choices on a band's own Override.
        /// </summary>
        private static void SetDefaultStyle(this UltraGridBand band)
        {
            band.Override.SelectedRowAppearance = SelectedRowAppearance();
            band.Override.AllowAddNew = AllowAddNew.No;
            band.Override.AllowDelete = DefaultableBoolean.False;
            band.Override.AllowUpdate = DefaultableBoolean.True;
            band.Override.SelectTypeRow = SelectType.Extended;
        }

        /// <summary>
        /// Built anew on each call so that no two overrides share one mutable Appearance instance.
        /// </summary>
        private static Appearance SelectedRowAppearance()
        {
            return new Appearance
            {
                BackColor = SystemColors.Highlight,
                ForeColor = SystemColors.HighlightText,
            };
        }

        /// <summary>
        /// The handler is not kept here, so it cannot be unsubscribed through this class. Repeated
        /// calls add further handlers, each of which cancels on its own key list.
        /// </summary>
        public static void DisableSortInColumns(this UltraGrid grid, params string[] columns)
        {
            var handler = new DisableSortingHandler(columns);
            grid.BeforeSortChange += handler.BeforeSort;
        }
    }

    /// <summary>
    /// Holds the blocked column keys by reference; the array passed in is not copied.
    /// </summary>
    internal class DisableSortingHandler
    {
        private readonly string[] m_Columns;

        public DisableSortingHandler(string[] columns)
        {
            m_Columns = columns;
        }

        public void BeforeSort(object sender, Infragistics.Win.UltraWinGrid.BeforeSortChangeEventArgs e)
        {
            // Keys are compared with case-sensitive string equality. If any column in the event's
            // sorted-columns collection has a listed key, the whole sort change is cancelled, even
            // when other columns are part of it. For example, with "Name" blocked, a sort on
            // "Name" then "Date" is cancelled.
            if (e.SortedColumns.Cast<Infragistics.Win.UltraWinGrid.UltraGridColumn>().Any(col => m_Columns.Contains(col.Key)))
                e.Cancel = true;
        }
    }
}
