/*
 * Builds watchOS layout models from table and grid definitions. A TableControlModel turns each row
 * definition into a RowModel whose cells each wrap a child control model picked from the cell's
 * content. That child can itself be a table or a grid, so construction recurses through nested
 * layouts. CellModel copies a cell's alignment and bounds onto a storyboard item, and for a group
 * item holding a nested table it then calls AdjustSizeToItem, which overwrites or scales the size
 * just set. GridControlModel wraps each table of a grid in a RowController, which names and lazily
 * builds a Swift class model and sizes the root group item.
 */
using Jalnora.Generators.Metadata.WWSD;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS
{
	public class TableControlModel : LayoutControlModel
	{
        private readonly string panelControllerCustomClass;

        private readonly IReadOnlyList<RowModel> rows;

		public TableControlModel(TableDefinition tableControl, PanelDefinition panel, LayoutDefinition layout, string panelControllerCustomClass) : base(tableControl)
        {
            this.panelControllerCustomClass = panelControllerCustomClass;
            // One RowModel per row definition, in order; panel, layout and the custom class name
            // are passed down so nested tables and grids are built in the same context.
            rows = tableControl.Row.ConvertAll(row => new RowModel(row, panel, layout, panelControllerCustomClass));
        }

        /// <summary>
        /// Hides the base member; the cast holds because the base constructor received the
        /// TableDefinition.
        /// </summary>
        public new TableDefinition TableControl => (TableDefinition)Control;

        public string PanelControllerCustomClass => panelControllerCustomClass;

		public IReadOnlyList<RowModel> Rows => rows;

        /// <summary>
        /// Lazily flattens cell controls row by row; cells with no recognised content were never
        /// added in RowModel, so they do not appear here.
        /// </summary>
        public override IEnumerable<LayoutControlModel> ChildControls
        {
            get
            {
                foreach (var row in Rows)
                {
                    foreach(var cell in row.Cells)
                    {
                        yield return cell.Control;
                    }
                }
            }
        }

        public override WKInterfaceObjectType MainInterfaceObjectType => WKInterfaceObjectType.WKInterfaceGroup;

        /// When group control is inside table adjust its size according to table size if it is abs
        public void AdjustSizeToItem(StoryboardModel.GroupItem item)
        {
            // Parses a table bound into (isPercent, value). Percentages are clamped to 0..1, so
            // "50%" gives 0.5 and "150%" gives 1. Absolute values below 2 but above 0 are raised
            // to 2, so "1dip" gives 2 and "120" gives 120. Zero, negative or unparsable text gives
            // 0.
            Func<string, KeyValuePair<bool, double>> tableToGroupBoundStringParser = boundString =>
            {
                // Percentage form is detected only by the suffix returned by ol99ukmDA(3080).
                bool isPercent = boundString.EndsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3080));

                // TrimEnd removes any trailing 'd', 'i' or 'p' characters, not just a whole unit
                // word; text that still fails to parse, such as an empty string, counts as 0.
                if (!int.TryParse(isPercent ? boundString.TrimEnd('%') : boundString.TrimEnd('d', 'i', 'p'), out int boundToken))
                    boundToken = 0;

                double boundValue;
                if (isPercent)
                {
                    if (boundToken >= 100)
                    {
                        boundValue = 1d;
                    }
                    else if (boundToken <= 0)
                    {
                        boundValue = 0d;
                    }
                    else
                    {
                        boundValue = boundToken / 100d;
                    }
                }
                else if (boundToken > 0)
                {
                    boundValue = boundToken < 2 ? 2d : boundToken;
                }
                else
                {
                    boundValue = 0d;
                }

                return new KeyValuePair<bool, double>(isPercent, boundValue);
            };

            // An absolute table width replaces the item width outright, including 0. A percentage
            // scales the width already set by the cell; a value of 1 leaves it unchanged, so a
            // cell width of 0.8 with a table width of "50%" becomes 0.4.
            var kvp = tableToGroupBoundStringParser(TableControl.Width);
            if (!kvp.Key)
            {
                item.Width = kvp.Value;
            }
            else if (kvp.Value != 1d)
            {
                item.Width *= kvp.Value;
            }

            // Height follows the same rules as width.
            kvp = tableToGroupBoundStringParser(TableControl.Height);
            if (!kvp.Key)
            {
                item.Height = kvp.Value;
            }
            else if (kvp.Value != 1d)
            {
                item.Height *= kvp.Value;
            }
        }

        public class RowModel
		{
			private readonly RowDefinition row;

			private readonly IReadOnlyList<CellModel> cells;

			public RowModel(RowDefinition row, PanelDefinition panel, LayoutDefinition layout, string panelControllerCustomClass)
			{
				// A null row is rejected before any cell is examined.
				if (row == null)
				{
					throw new ArgumentNullException();
				}
				this.row = row;

				// The list is stored in the field before it is filled; its capacity is the
				// definition's cell count, which is an upper bound on the models added.
				var cells = new List<CellModel>(row.Cell.Count);
				this.cells = cells;
				foreach (var cell in row.Cell)
				{
                    // Content kinds are tested in a fixed precedence: data, image, text block,
                    // action, table, grid. The first non-null, non-IsNull one wins. Data must also
                    // pass IsData().
                    LayoutControlModel control = null;
                    if (cell.Data != null && !cell.Data.IsNull && cell.Data.IsData())
                    {
						control = new DataControlModel(cell.Data);
					}
					else if (cell.Image != null && !cell.Image.IsNull)
					{
						control = new ImageControlModel(cell.Image);
					}
					else if (cell.Textblock != null && !cell.Textblock.IsNull)
					{
						control = new TextBlockControlModel(cell.Textblock);
					}
					else if (cell.Action != null && !cell.Action.IsNull)
					{
						// The action definition is looked up on the panel by ActionElement; when
						// the panel has no Actions the lookup yields null, and that null is passed
						// to ActionControlModel.
						ActionDefinition action = panel.Actions?.GetAction(cell.Action.ActionElement);
                        control = new ActionControlModel(cell.Action, action);
                    }
					else if (cell.Table != null && !cell.Table.IsNull)
					{
                        // Nested tables and grids recurse with the same panel, layout and custom
                        // class.
                        control = new TableControlModel(cell.Table, panel, layout, panelControllerCustomClass);
                    }
					else if (cell.Grid != null && !cell.Grid.IsNull)
					{
                        control = new GridControlModel(cell.Grid, panel, layout, panelControllerCustomClass);
                    }

					// Cells matching no content kind are skipped, so Cells can be shorter than the
					// definition's cell list.
					if(control != null)
						cells.Add(new CellModel(cell, control));
				}
			}

			public RowDefinition Row => row;

			public IReadOnlyList<CellModel> Cells => cells;

			public class CellModel
			{
				private readonly WWCellLayout cell;

				private readonly LayoutControlModel control;

				public CellModel(WWCellLayout cell, LayoutControlModel control)
				{
					// Both the cell definition and its control are required.
					if (cell == null || control == null)
					{
						throw new ArgumentNullException();
					}
					this.cell = cell;
					this.control = control;
				}

				public WWCellLayout Cell => cell;

                public LayoutControlModel Control => control;

                /// <summary>
                /// Maps the cell's HAlign and VAlign text onto the item's alignment enums by exact
                /// comparison against looked-up strings. A null value or the text from
                /// ol99ukmDA(2856) selects Default on either axis. Any other unmatched text leaves
                /// the item's current alignment untouched.
                /// </summary>
                public void ApplyCdrataLorgmentToItem(StoryboardModel.Item item)
                {
                    string hAlign = Cell.HAlign;

                    if ((hAlign == null) || hAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2856)) == 0)
                    {
                        item.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Default;
                    }
                    else if (hAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2602)) == 0)
                    {
                        item.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Left;
                    }
                    else if (hAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75154)) == 0)
                    {
                        item.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Center;
                    }
                    else if (hAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2614)) == 0)
                    {
                        item.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Right;
                    }

                    string vAlign = Cell.VAlign;

                    if ((vAlign == null) || vAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2856)) == 0)
                    {
                        item.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Default;
                    }
                    else if (vAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2706)) == 0)
                    {
                        item.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Top;
                    }
                    else if (vAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75170)) == 0)
                    {
                        item.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Center;
                    }
                    else if (vAlign.CompareTo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2716)) == 0)
                    {
                        item.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Bottom;
                    }
                }

                /// <summary>
                /// Copies cell bounds onto the item. When a relative value is present it wins. It
                /// is clamped to 0..100 and divided by 100, so 40 gives 0.4 and 150 gives 1. The
                /// absolute size then goes into the adjustment. Without a relative value, the
                /// absolute size is used directly and the adjustment is cleared.
                /// </summary>
                public void SetSizeToItem(StoryboardModel.Item item)
                {
                    var cellBounds = Cell.CellBounds;

                    double widthRel = cellBounds.WidthRelative;
                    // A relative value of exactly 0 is treated as missing.
                    if (widthRel != 0)
                    {
                        if(widthRel > 100)
                        {
                            widthRel = 100;
                        }
                        else if (widthRel < 0)
                        {
                            widthRel = 0;
                        }
                        widthRel /= 100;
                        item.WidthAdjustment = cellBounds.Width;
                    }
                    else  /// if percentage is missing, assume absolute width
                    {
                        widthRel = cellBounds.Width;

                        if (widthRel > 0)
                        {
                            if (widthRel < 2)
                            {
                                widthRel = 2; /// minimum width
                            } /// else - width requested by the user, will not change through wach sizes
                        }
                        else
                        {
                            widthRel = 0; /// leave table width as it is
                        }

                        item.WidthAdjustment = 0d;
                    }

                    item.Width = widthRel;
                    // The width is written as null when it is zero and there is no adjustment.
                    // This covers the absolute path, and the relative path when the cell's
                    // absolute width is 0.
                    item.ZeroAsNullWidthString = (item.WidthAdjustment == 0);

                    double heightRel = cellBounds.HeightRelative;
                    if (heightRel != 0)
                    {
                        if (heightRel > 100)
                        {
                            heightRel = 100;
                        }
                        else if (heightRel < 0)
                        {
                            heightRel = 0;
                        }
                        heightRel /= 100;
                        item.HeightAdjustment = cellBounds.Height;
                    }
                    else  /// if percentage is missing, assume absolute height
                    {
                        heightRel = cellBounds.Height;

                        if (heightRel > 0)
                        {
                            if (heightRel < 2)
                            {
                                heightRel = 2; /// minimum height
                            } /// else - height requested by the user, will not change through watch sizes
                        }
                        else
                        {
                            heightRel = 0; /// leave table height as it is
                        }

                        item.HeightAdjustment = 0d;
                    }

                    item.Height = heightRel;
                    item.ZeroAsNullHeightString = (item.HeightAdjustment == 0);

                    // Must run after the cell sizing above, because AdjustSizeToItem reads and
                    // overwrites these width and height values for a nested table.
                    if(item is StoryboardModel.GroupItem && Control is TableControlModel)
                    {
                        (Control as TableControlModel).AdjustSizeToItem(item as StoryboardModel.GroupItem);
                    }
                }
            }
		}
	}

    /// <summary>
    /// GridControlModel is transformed into a static table, with only one row
    /// being the row with all the labels and data controls of a page,
    /// the row controller is responsible for filling controls properties and events
    /// and also for knowing witch assets are associated with it
    /// </summary>
    public class GridControlModel : LayoutControlModel
    {
        private readonly IReadOnlyList<RowController> rowControllers;

        public GridControlModel(GridDefinition gridControl, PanelDefinition panel, LayoutDefinition layout, string panelControllerCustomClass) : base(gridControl)
        {
            // One RowController per table of the grid, each tagged with the grid's ControlName.
            // GridControl casts the Control set by the base constructor, which has already run
            // here.
            rowControllers = GridControl.Table.ConvertAll(table => new RowController(ControlName, new TableControlModel(table, panel, layout, panelControllerCustomClass)));
        }

        public new GridDefinition GridControl => (GridDefinition) Control;

        public IReadOnlyList<RowController> RowControllers => rowControllers;

        /// <summary>
        /// Unlike TableControlModel, a grid maps to a table interface object.
        /// </summary>
        public override WKInterfaceObjectType MainInterfaceObjectType => WKInterfaceObjectType.WKInterfaceTable;

        public class RowController
        {
            private readonly string gridControlName;

            private readonly TableControlModel controlTable;

            /// <summary>
            /// Cached Swift class model; null until SwiftClass is first read.
            /// </summary>
            private PanelInterfaceControllerModel.PanelInterfaceControllerSwiftClassModel swiftClass;

            public RowController(string gridControlName, TableControlModel controlTable)
            {
                this.gridControlName = gridControlName;
                this.controlTable = controlTable;
            }

            private string GridControlName => gridControlName;

            public TableControlModel ControlTable => controlTable;

            public string LayoutName => ControlTable.TableControl.LayoutName;

            /// <summary>
            /// Combines the custom class, grid name and layout name, so rows with different layouts
            /// in one grid get different class names.
            /// </summary>
            public string SwiftClassName => string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67294), ControlTable.PanelControllerCustomClass, GridControlName, LayoutName);
            public PanelInterfaceControllerModel.PanelInterfaceControllerSwiftClassModel SwiftClass
            {
                get
                {
                    // Built once on first access, with members added for the control table. Later
                    // reads return the same instance, so members are not added twice.
                    if (swiftClass == null)
                    {
                        swiftClass = new PanelInterfaceControllerModel.PanelInterfaceControllerSwiftClassModel(SwiftClassName, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67354));
                        PanelInterfaceControllerModel.AddSwiftClassModelMemberForControl(swiftClass, ControlTable);
                    }
                    return swiftClass;
                }
            }

            /// <summary>
            /// GridController root assets need to be configured accordingly to its original type (group or table)
            /// For this reason we can not use ControlModel size based on decoration, which always assumes groups
            /// </summary>
            public void SetSizeToRootItem(StoryboardModel.GroupItem item)
            {
                // The root item always takes full relative width with no adjustment.
                item.Width = 1.0;
                item.WidthAdjustment = 0d;
                item.ZeroAsNullWidthString = true;

                var TableControl = ControlTable.TableControl;

                item.HeightAdjustment = 0d;

                // With AutoGrow, height is left at 0 and written as a zero rather than null, and
                // the bound text is not parsed.
                if (TableControl.AutoGrow) /// group is by default autoresize
                {
                    item.Height = 0d;
                    item.ZeroAsNullHeightString = false;
                    return;
                }

                // Same parsing as in AdjustSizeToItem, except a percentage of zero or below stays
                // 0. So "30%" gives 0.3, "100%" gives 1, "1" gives 2 and "-4%" gives 0.
                bool percent = TableControl.Height.EndsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3080));

                if (!int.TryParse(percent ? TableControl.Height.TrimEnd('%') : TableControl.Height.TrimEnd('d', 'i', 'p'), out int heightToken))
                    heightToken = 0;

                double heightRel = 0d;
                if (percent)
                {
                    if (heightToken >= 100)
                    {
                        heightRel = 1d;
                    }
                    else if (heightToken > 0)
                    {
                        heightRel = heightToken / 100d;
                    }
                }
                else
                {
                    if (heightToken > 0)
                    {
                        if (heightToken < 2)
                        {
                            heightRel = 2;
                        }
                        else
                        {
                            heightRel = heightToken;
                        }
                    }
                }

                item.Height = heightRel;
                // Unlike the AutoGrow case, a zero height here is written as null.
                item.ZeroAsNullHeightString = true;
            }
        }
    }
}
