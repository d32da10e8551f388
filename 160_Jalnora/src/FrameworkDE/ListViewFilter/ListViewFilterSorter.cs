/*
 * Orders ListViewItems by their text in the list view's current sort column, comparing through the
 * list view's CompareData with its SortType, and negates the result when SortOrder is false; a
 * null item makes the pair compare equal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace Jalnora.FrameworkDE.ListViewFilter
{
	class ListViewFilterSorter : IComparer
	{
		private readonly ListViewFilter cmp_lstvew;

		public int Compare(object o1, object o2)
		{
			int i = 0;
			if ((o1 != null) && (o2 != null))
			{
				String c1 = cmp_lstvew.ItemText((ListViewItem)o1, cmp_lstvew.SortColumn);
				String c2 = cmp_lstvew.ItemText((ListViewItem)o2, cmp_lstvew.SortColumn);
				i = cmp_lstvew.CompareData(c1, c2, cmp_lstvew.SortType, false);
			}
			return (cmp_lstvew.SortOrder ? i : -i);
		}

		public ListViewFilterSorter(ListViewFilter listview)
		{
			cmp_lstvew = listview;
		}
	}
}
