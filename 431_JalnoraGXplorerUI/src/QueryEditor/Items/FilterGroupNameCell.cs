using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Parts;
using Jalnora.GXplorer.UI.Resources;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Represents the Name cell of a <see cref="FilterGroupItem"/> in a query editor.
	/// </summary>
	internal class FilterGroupNameCell : StructCell
	{
		/// <summary>
		/// Creates a new instance of the <see cref="FilterGroupNameCell"/>.
		/// </summary>
		public FilterGroupNameCell(FilterGroupItem item, StructColumn column)
			: base(item, column)
		{
		}

		/// <summary>
		/// Gets the item associated with this cell.
		/// </summary>
		public FilterGroupItem Item
		{
			get { return (FilterGroupItem)base.Item; }
		}

		/// <summary>
		/// Sets and returns the cell's value.
		/// </summary>
		public override object Value
		{
			get 
			{
				// A nested group shows only its operator. A top-level group or one without a
				// parent shows the global filters label with the operator in parentheses.
				if (Item.Parent != null)
				{
					if (Item.Parent is FilterGroupItem)
						return Item.QueryFilterGroup.OperatorDescription;
					else
						return Messages.GlobalFilters + " (" + Item.QueryFilterGroup.OperatorDescription + ")";
				}
				else
					return Messages.GlobalFilters + " (" + Item.QueryFilterGroup.OperatorDescription + ")";
			}
			set
			{
				// Only nested groups, whose parent is a group, accept an operator edit. Top-level
				// groups and null values are ignored.
				if (Item.Editor.IsItemChildOfFilterGroup(Item.Parent) && value != null && Item.Parent != null 
					&& Item.Parent is FilterGroupItem)
					Item.QueryFilterGroup.OperatorDescription = value.ToString().Trim();
			}
		}
	}
}
