/*
 * Transposes the filters table whenever "FiltersPosition" moves into or out of "Top", turning rows
 * into columns or the reverse. Both the set and reset handlers call PivotFilters. PivotFilters
 * moves each cell's control into new rows appended after the existing ones, then deletes the
 * original rows. Changes arriving while the instance element is undoing are ignored.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class FiltersPositionResolver : IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PivotFilters(properties, e.OldValue, e.Value);
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PivotFilters(properties, e.OldValue, e.Value);
        }

        private void PivotFilters(IPropertyBag properties, object filtersPositionOldValue, object filtersPositionNewValue)
        {
            if (properties.GetPropertyValue<bool>("PatternInstanceElementIsUndoing"))
                return;

            // A null new value is replaced by the bag's current FiltersPosition.
            if (filtersPositionNewValue == null)
                filtersPositionNewValue = properties.GetPropertyValue<string>("FiltersPosition");

            // Only a crossing of "Top" pivots the table, so switching between two non-Top
            // positions leaves it alone. The old value must be non-null, or ToString throws.
            if ((filtersPositionOldValue.ToString() == "Top" && filtersPositionNewValue.ToString() != "Top") ||
                (filtersPositionOldValue.ToString() != "Top" && filtersPositionNewValue.ToString() == "Top"))
            {
                PatternInstanceElementAttributes patternInstanceElement = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
                PatternBase instance = (patternInstanceElement as PatternInstanceElementAttributes).Element.Instance;
                PatternInstanceElement filtersTable = instance.PatternPart.SelectSingleElement("//FiltersTable");

                // iRow is captured before any rows are added, so it counts only the original rows.
                // iCell is the widest row's cell count, and the bounds check below skips the
                // missing cells of shorter rows.
                int iRow = filtersTable.Children.Count;

                int iCell = 0;
                for (int r = 0; r < filtersTable.Children.Count; r++)
                {
                    iCell = Math.Max(iCell, filtersTable.Children[r].Children.Count);
                }
                for (int c = 0; c < iCell; c++)
                {
                    for (int r = 0; r < iRow; r++)
                    {
                        if (c < filtersTable.Children[r].Children.Count)
                        {
                            PatternInstanceElement filterElement = filtersTable.Children[r].Children[c];

                            if (filterElement.Children.Count > 0)
                            {
                                // Cell (r, c) goes to new row iRow+c+1, cell r+1, using 1-based
                                // path indexes. With 2 rows of 3 cells, cell (0,2) lands in
                                // Row[5]/Cell[1].
                                string relativeSecondPath = "/Row[" + (iRow + c + 1).ToString() + "]/Cell[" + (r + 1).ToString() + "]";
                                PatternInstanceElement controlElementClone = Patterns.QueryDashboard.Helpers.InstanceHelper.SelectSingleElementPathSafe(instance.PatternPart, filtersTable.InternalPath + relativeSecondPath);
                                // Only the first child of a non-empty cell is moved. Empty cells
                                // leave no control in the target.
                                filterElement.Children[0].MoveElement(controlElementClone);
                            }
                        }
                    }
                }

                // Original rows are removed from last to first so that the indexes of rows still
                // to remove stay valid. The appended rows are then the only rows left.
                for (int r = iRow - 1; r >= 0; r--)
                {
                    filtersTable.Children.RemoveElement(filtersTable.Children[r]);
                }

            }
        }
    }
}
