using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Represents the Name cell of a <see cref="BusinessElementItem"/> in a
	/// <see cref="QueryEditor"/>.
	/// </summary>
	internal class BusinessElementNameCell : StructCell
	{
		private AttributeAccessor m_AttributeAccessor;

		/// <summary>
		/// Creates a new <see cref="BusinessElementNameCell"/>.
		/// </summary>
		public BusinessElementNameCell(BusinessElementItem item, StructColumn column)
			: base(item, column)
		{
			m_AttributeAccessor = new AttributeAccessor(false);
		}

		/// <summary>
		/// Gets the <see cref="BusinessElementItem"/> associated with this cell.
		/// </summary>
		public BusinessElementItem Item
		{
			get { return (BusinessElementItem)base.Item; }
		}

		/// <summary>
		/// Sets and returns the cell's value.
		/// </summary>
		public override object Value
		{
			get
			{
				try
				{
					// Shows the item's rendered tag. Any failure while building it yields an empty
					// string, so the grid can still paint.
					return Item.CalculateTag(null,true,false);
				}
				catch (Exception)
				{
					//If something might happen we don't want to stop the editor, it will not be able to show, so we just show empty
					return "";
				}
			}
			set
			{
				// Null and whitespace-only input leave the element unchanged.
				if (value != null && value.ToString().Trim() != "")
				{
					// Bracketed parsing applies only when the nearest filter-group ancestor is
					// itself a FilterGroupItem.
					bool isbracketed = Item.Editor.IsItemChildOfFilterGroup(this.Item);
					StructItem parent = Item.Editor.GetFirstParentFilterGroupValues(this.Item);
					if (isbracketed)
						isbracketed = parent is FilterGroupItem;

					QueryEditorAdapter adapter = new QueryEditorAdapter(this.Editor as QueryEditor, Item.Editor.Structure);
					// Parameters are rebuilt from the tree and stored on the structure before
					// parsing, so the parser resolves the current ones.
					IList<QueryParameter> parameters = adapter.DeconstructParameters(QueryEditor.GetChildrenForChildrenType(typeof(ParametersRootItem), this.Editor.GetRootItem()) as ParametersRootItem);
					Item.Editor.Structure.Parameters = parameters;
					// Only the first parsed element is used, and it is cast with "as", so a parse
					// yielding another part type gives null.
					QueryElement element = (new QueryLanguageParser(Item.Editor.Structure, ParserType.BusinessElement, isbracketed, Item.Parent is AggRootItem || parent is ValueRoot)).Parse(value.ToString().Trim())[0] as QueryElement;
					// Parameter-type validation is skipped while the editor is loading.
					if (((QueryEditor)this.Editor).IsLoading == false)
						element.ValidateWithParameterType();

					// This raises OnQueryElementChanged; it does not itself store the element.
					Item.QueryElement = element;
				}
			}
		}
	}
}
