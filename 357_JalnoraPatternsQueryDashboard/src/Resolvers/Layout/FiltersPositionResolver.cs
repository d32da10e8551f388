/*
 * Transposes the dashboard's filters table when the FiltersPosition property moves into or out of
 * "Top", after either a set or a reset. PivotFilters reaches the pattern instance through the
 * PropertyManager's owner. It moves each filled cell's content into new rows appended below the
 * existing ones, with rows and columns swapped, and then deletes the original rows.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Layout
{
	internal class FiltersPositionResolver : IResolver, IAfterSetValueHandler
	{
		#region IResolver Members

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PivotFilters(properties, e.OldValue, e.Value);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PivotFilters(properties, e.OldValue, e.Value);
		}

		private void PivotFilters(IPropertyBag properties, object filtersPositionOldValue, object filtersPositionNewValue)
		{
			// Nothing is moved while PatternInstanceElementIsUndoing is true.
			if (properties.GetPropertyValue<bool>("PatternInstanceElementIsUndoing"))
			{
				return;
			}
			// A reset may arrive with no new value, so the property's current FiltersPosition is
			// used instead.
			if (filtersPositionNewValue == null)
			{
				filtersPositionNewValue = properties.GetPropertyValue<string>("FiltersPosition");
			}

			// Only crossing the "Top" boundary pivots the table; switching between two other
			// positions leaves it alone.
			if ((filtersPositionOldValue.ToString() == "Top" && filtersPositionNewValue.ToString() != "Top") || (filtersPositionOldValue.ToString() != "Top" && filtersPositionNewValue.ToString() == "Top"))
			{
				PatternBase kbObject = ((properties as PropertyManager).Owner as PatternInstanceElementAttributes).Element.Instance;

				PatternInstanceElement filtersTable = kbObject.PatternPart.SelectSingleElement("//FiltersTable");

				int filtersCount = filtersTable.Children.Count;
				// cellsCount is the length of the widest row, and the j < Count check below skips
				// cells that shorter rows lack.
				int cellsCount = 0;
				for (int i = 0; i < filtersTable.Children.Count; i++)
				{
					cellsCount = Math.Max(cellsCount, filtersTable.Children[i].Children.Count);
				}

				for (int j = 0; j < cellsCount; j++)
				{
					for (int k = 0; k < filtersCount; k++)
					{
						if (j < filtersTable.Children[k].Children.Count)
						{
							PatternInstanceElement cell1 = filtersTable.Children[k].Children[j];

							if (cell1.Children.Count > 0)
							{
								// Row k, cell j goes to row filtersCount+j+1, cell k+1. With 2
								// rows, row 1 cell 2 (k=0, j=1) lands in Row[4]/Cell[1], which
								// becomes Row[2] once the old rows are gone.
								string path = "/Row[" + (filtersCount + j + 1).ToString() + "]/Cell[" + (k + 1).ToString() + "]";
								PatternInstanceElement cell2 = InstanceHelper.SelectSingleElementPathSafe(kbObject.PatternPart, filtersTable.InternalPath + path);

								cell1.Children[0].MoveElement(cell2);
							}
						}
					}
				}

				// Deleting from the last index down keeps the indexes of the rows not yet removed
				// valid.
				for (int i = filtersCount - 1; i >= 0; i--)
				{
					filtersTable.Children.RemoveElement(filtersTable.Children[i]);
				}
			}
		}
		#endregion
	}
}
