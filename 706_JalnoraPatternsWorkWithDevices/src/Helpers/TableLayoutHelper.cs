/*
 * Static helpers that walk a pattern element tree to find what kind of layout or container a table
 * sits in, collect the tables beneath an element, build a TableLayout, and count a table's
 * columns.
 */
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using System.Xml.Serialization;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	class TableLayoutHelper
	{
		/// <summary>
		/// Climbs to the nearest element of type Layout or LayoutGrid, starting with the element
		/// itself. It returns "LayoutGrid" for a grid, otherwise the Layout's parent type, and an
		/// empty string when none is found or the match has no parent.
		/// </summary>
		internal static string GetLayoutType(PatternInstanceElement element)
		{
			while (element != null && element.Type != "Layout" && element.Type != "LayoutGrid")
				element = element.Parent;
			if (element == null || element.Parent == null)
				return string.Empty;
			if (element.Type == "LayoutGrid")
				return element.Type;
			return element.Parent.Type;
		}

		/// <summary>
		/// Returns the parent's type, skipping over one Layout level, or an empty string when there
		/// is no parent.
		/// </summary>
		internal static string GetTableParent(PatternInstanceElement element)
		{
			PatternInstanceElement aux = element.Parent;
			if (aux != null && aux.Type == "Layout")
				aux = aux.Parent;
			if (aux != null)
				return aux.Type;
			return string.Empty;
		}

		/// <summary>
		/// Depth-first search that stops descending at each table, so tables nested inside a found
		/// table are not returned.
		/// </summary>
		internal static List<PatternInstanceElement> GetInnerTableElement(PatternInstanceElement element)
		{
			List<PatternInstanceElement> innerElements = new List<PatternInstanceElement>();

			foreach (PatternInstanceElement child in element.Children)
			{
				if (LayoutReferenceHelper.IsTableElement(child))
					innerElements.Add(child);
				else
					innerElements.AddRange(GetInnerTableElement(child));
			}
			return innerElements;
		}

		internal static TableLayout GetLayout(PatternInstanceElement table, int[] rowHeightPlatformDefaults)
		{
			return new TableLayout(table, rowHeightPlatformDefaults);
		}

		/// <summary>
		/// The column count is the widest row's sum of ColSpan values.
		/// </summary>
		internal static int GetColCount(LayoutTableElement table)
		{
			int maxColumn = 0;
			foreach (LayoutTableRowElement row in table.Rows)
			{
				int c = 0;
				foreach (LayoutTableCellElement cell in row.Cells)
					c += cell.ColSpan;
				if (c > maxColumn)
					maxColumn = c;
			}
			return maxColumn;
		}
	}
}
