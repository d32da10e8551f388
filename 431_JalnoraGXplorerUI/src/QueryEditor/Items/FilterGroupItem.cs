using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Parts;

using Jalnora.Common.Properties;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Represents a filter group.
	/// </summary>
	internal class FilterGroupItem : StructItem
	{
		#region Delegates

		public delegate void ChangeLogicalOperator(FilterGroupItem sender, PropertyValueChangedArgs propertiesargs);

		#endregion

		#region Events

		public event ChangeLogicalOperator OnChangeLogicalOperator;

		#endregion

		#region EventHandlers
		private void data_PropertyValueChanged (object sender, PropertyValueChangedArgs e)
		{
			// Only the logic-operator property is forwarded; other property changes are not
			// surfaced.
			if (e.Name == "QueryFilterLogicOperator" && this.OnChangeLogicalOperator != null)
				this.OnChangeLogicalOperator (this, e);
		}
		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref="FilterGroupItem"/>.
		/// </summary>
		public FilterGroupItem(QueryEditor editor)
			: this(editor, new QueryFilterGroup(editor.Structure))
		{
		}

		/// <summary>
		/// Creates a new <see cref="FilterGroupItem"/> for the specified query part.
		/// </summary>
		public FilterGroupItem(QueryEditor editor, QueryFilterGroup data)
			: base(editor, ItemKind.FilterGroupItem, data)
		{
			// Throws if data is null, and unlike other items this one requires a non-null editor.
			data.PropertyValueChanged += data_PropertyValueChanged;

			editor.SubscribeEvents(this); // Subscribes the editor to events of the item
		}

		/// <summary>
		/// Gets the editor that contains this item.
		/// </summary>
		public QueryEditor Editor
		{
			get { return (QueryEditor)base.Editor; }
		}

		/// <summary>
		/// Gets the QueryFilterGroup represented by this item.
		/// </summary>
		public QueryFilterGroup QueryFilterGroup
		{
			get { return (QueryFilterGroup)Data; }
			set
			{
				if (value != null)
				{
					Data = value;
				}
			}
		}

		/// <summary>
		/// Returns the control responsible for editing the value of the item in the
		/// specified column.
		/// </summary>
		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Name")
				return new FilterGroupNameCell(this, column);

			return base.CreateCell(column);
		}

		/// <summary>
		/// Returns the image for the part represented by this item.
		/// </summary>
		public override string GetImageKey()
		{
			// Nested groups show the brackets icon; top-level groups show the filter group icon.
			if (Parent != null)
			{
				if (Parent is FilterGroupItem)
					return ItemImage.Brackets;
				else
					return ItemImage.FilterGroupItem;
			}
			else
				return ItemImage.FilterGroupItem;
		}

		/// <summary>
		/// Returns the default item kind to insert when only a parent is specified
		/// as position in the Insert method.
		/// </summary>
		public override StructItemKind GetDefaultInsertKind()
		{
			// Inserting into a group with no explicit kind always adds a filter.
			return ItemKind.FilterItem;
		}

		/// <summary>
		/// Calculate the filter group rule
		/// </summary>
		/// <param name="parent">Parent element</param>
		/// <param name="existanyfilter">If return false it means that there is not any filter</param>
		/// <returns>Filter rule</returns>
		public string CalculateTag(QueryElementBaseItem parent, out bool existanyfilter)
		{
			string tag = "";
			string filtergrouptag = "";
			string cleantag = "";
			bool isfirstbracketedvalue = false;
			bool isfirstvalue = true;
			existanyfilter = false;
			bool existanyfilterbygroups = false;
			// First pass: child groups are rendered in brackets, each followed by this group's
			// operator. With operator AND and groups a and b this gives "(a) AND (b) AND ".
			foreach (StructItem subitem in this.Items)
			{
				if (subitem is FilterGroupItem) // The item is a group
				{
					filtergrouptag = "(" + (subitem as FilterGroupItem).CalculateTag(parent, out existanyfilterbygroups) + ") " + (this.Data as QueryFilterGroup).OperatorDescription + " ";
					cleantag += filtergrouptag;
					isfirstbracketedvalue = true;
					if (existanyfilterbygroups)
						existanyfilter = true;
				}
			}
			// Drops the trailing operator, leaving "(a) AND (b)". This relies on the operator
			// description being non-empty.
			if (cleantag.Trim() != "")
				cleantag = cleantag.Substring(0, cleantag.LastIndexOf(" " + (this.Data as QueryFilterGroup).OperatorDescription + " "));
			
			// Second pass: filters are appended after all groups whatever their order in Items.
			// Adding filter f to the example above gives "(a) AND (b) AND (f)".
			foreach (StructItem subitem in this.Items)
			{
				if (subitem is FilterItem) // The item is a filter
				{
					existanyfilter = true;
					if (isfirstvalue)
					{
						if (isfirstbracketedvalue) // Example: (...) Op ( Op2 )
							tag = " " + (this.Data as QueryFilterGroup).OperatorDescription + " (" + (subitem as FilterItem).CalculateTag(parent, true, true) + ")";
						else
						{
							string subitemtag = (subitem as FilterItem).CalculateTag(parent, true, true);

							// A first filter with no preceding group is left unbracketed only when
							// it contains "where" and the group text already has a matching where
							// operator.
							if (subitemtag.ToLower().Contains("where"))
							{
								if (!QueryEditor.ContainsOperatorEqualQuot(cleantag, "where", true))
									tag = "(" + subitemtag + ")";
								else
									tag = subitemtag;

							}
							else
								tag = "(" + subitemtag + ")";
						}
					}
					else
						tag = " " + (this.Data as QueryFilterGroup).OperatorDescription + " (" + (subitem as FilterItem).CalculateTag(parent, true, true) + ")";

					// Every filter after the first is prefixed with the operator, so n filters
					// carry n-1 operators.
					isfirstvalue = false;
					cleantag += tag;
				}
			}
			// Returns an empty string when the group has no children; existanyfilter then stays
			// false.
			return cleantag;
		}
	}
}
