/*
 * Carries the current category, menu, search, sort and filter choices for a view. Clone copies all
 * six.
 */
using System.ComponentModel;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI
{
	public class ViewsFilter
	{
		public ViewsFilter()
		{}

		/// <summary>
		/// Category and Menu are assigned as they are, so a clone shares those objects if they are
		/// reference types.
		/// </summary>
		public ViewsFilter Clone()
		{
		    return new ViewsFilter
		    {
			    Category = Category,
			    AscOrder = AscOrder,
			    FilterKey = FilterKey,
			    Menu = Menu,
			    SearchKey = SearchKey,
			    SortKey = SortKey
		    };
		}

		public Category Category { get; set; }
		public Menu Menu { get; set; }
		public string SearchKey { get; set; } 
		public string SortKey { get; set; } 
		public bool AscOrder { get; set; }
		public string FilterKey { get; set; }
	}
}
