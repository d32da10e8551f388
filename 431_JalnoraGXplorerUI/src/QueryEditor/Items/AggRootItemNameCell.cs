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
	/// Represents the Name cell of a <see cref="AggRootItem"/> in a
	/// <see cref="QueryEditor"/>.
	/// </summary>
	internal class AggRootItemNameCell : StructCell
	{
		/// <summary>
		/// Creates a new <see cref="AggRootItemNameCell"/>.
		/// </summary>
		public AggRootItemNameCell(AggRootItem item, StructColumn column)
			: base(item, column)
		{
		}

		/// <summary>
		/// Gets the <see cref="AggRootItem"/> associated with this cell.
		/// </summary>
		public AggRootItem Item
		{
			get { return (AggRootItem)base.Item; }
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
					// Errors while reading the default name show as an empty cell instead of
					// stopping the editor.
					return Item.QueryElement.DefaultName;
				}
				catch (Exception)
				{
					//If something might happen we don't want to stop the editor, it will not be able to show, so we just show empty
					return "";
				}
			}
			set
			{
				// Empty or whitespace-only input is ignored.
				if (value != null && value.ToString().Trim() != "")
				{
					bool isbracketed = Item.Editor.IsItemChildOfFilterGroup(this.Item);
					StructItem parent = Item.Editor.GetFirstParentFilterGroupValues(this.Item);
					if (isbracketed)
						isbracketed = parent is FilterGroupItem;

					QueryEditorAdapter adapter = new QueryEditorAdapter(this.Editor as QueryEditor, Item.Editor.Structure);
					IList<QueryParameter> parameters = adapter.DeconstructParameters(QueryEditor.GetChildrenForChildrenType(typeof(ParametersRootItem), this.Editor.GetRootItem()) as ParametersRootItem);
					// Parameters are refreshed from the tree before parsing so the parser sees the
					// current set.
					Item.Editor.Structure.Parameters = parameters;
					// The aggregation flag is set when the item sits under another aggregation or
					// under a value root. Only the first parsed element is used.
					QueryElement element = ((new QueryLanguageParser(Item.Editor.Structure, ParserType.BusinessElement, isbracketed, Item.Parent is AggRootItem||parent is ValueRoot)).Parse(value.ToString().Trim()))[0] as QueryElement;
                    // Validation against parameter types is skipped during loading.
                    if (((QueryEditor)this.Editor).IsLoading == false)
						element.ValidateWithParameterType();

					// Only raises OnQueryElementChanged; handlers must apply the element.
					Item.QueryElement = element;
				}
			}
		}
	}
}
