/*
 * Name cell of an order item; reading it gives the order item's name. Writing parses the text into
 * names and a condition, runs Validate, builds ordered items from the matching attributes, and
 * stores the resulting order back on the item. A name wrapped in parentheses means descending.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class OrderNameCell : StructCell
	{
		#region Constructors

		public OrderNameCell(OrderItem item, StructColumn column)
			: base(item, column)
		{
			// Lookups use this cell's own accessor, not CommonAttributeAccessor.
			m_AttributeAccessor = new AttributeAccessor(false);
		}

		#endregion

		#region Public properties

		public new OrderItem Item
		{
			get
			{
				return base.Item as OrderItem;
			}
		}

		#endregion

		#region Overrides

		public override object Value
		{
			get
			{
				if (Item.DataSelectorOrderItem == null)
					return string.Empty;

				return Item.DataSelectorOrderItem.Name;
			}
			set
			{
				string[] names;
				string condition = string.Empty;
				Jalnora.Common.Helpers.Strings.Format.ParseInlineOrderDefinition((string)value, out names, out condition);

				Validate(names, condition);

				List<DataSelectorOrderedItem> orderedItems = new List<DataSelectorOrderedItem>();
				foreach (string name in names)
				{
					// For "( Price )", the wrapping characters are cut and the rest is trimmed,
					// giving Price in Descending order.
					bool desc = name.StartsWith("(");
					string aux;
					if(desc)
						aux = name.Substring(1, name.Length - 2).Trim();
					else
						aux = name;

					Jalnora.Elderen.Common.Objects.Attribute att = m_AttributeAccessor.Get(aux);
					if (att != null)
						orderedItems.Add(new DataSelectorOrderedItem(att, desc ? eDataSelectorOrderType.Descending : eDataSelectorOrderType.Ascending));
				}
				DataSelectorOrder ord = new DataSelectorOrder(orderedItems);
				ord.ConditionSource = condition;

				// Either the existing order item or a new one on the editor structure takes the
				// order text as its name, and it is then assigned back through the item's setter
				// so its events get hooked.
				DataSelectorOrderItem oItem = Item.DataSelectorOrderItem;
				if (oItem != null)
				{
					oItem.Order = ord;
				}
				else
				{
					oItem = new DataSelectorOrderItem(Item.Editor.Structure, ord);
				}
				oItem.Name = ord.ToString();
				Item.DataSelectorOrderItem = oItem;
			}
		}

		#endregion

		/// <summary>
		/// Throws a GxException for the first rule broken: an attribute listed twice, ignoring case
		/// and parentheses; another order in the same parent that is also unconditional when this
		/// one is; another order whose cell text starts with this order's rebuilt text; or an
		/// attribute that does not exist.
		/// </summary>
		public void Validate(string[] names, string condition)
		{
			string orderString = string.Empty;
			// Rebuilds a normalized text, so names "A" and "( B )" give "A, (B)".
			for (int i = 0; i < names.Length; i++)
			{
				if(i > 0)
					orderString += ", ";
				orderString += names[i].StartsWith("(") && names[i].EndsWith(")") ? "(" + names[i].Substring(1, names[i].Length-2).Trim() + ")" : names[i];
			}

			for (int i = 0; i < names.Length - 1; i++)
			{
				for (int j = i + 1; j < names.Length; j++)
				{
					string att1 = names[i].StartsWith("(") && names[i].EndsWith(")") ? names[i].Substring(1, names[i].Length - 2).Trim() : names[i];
					string att2 = names[j].StartsWith("(") && names[j].EndsWith(")") ? names[j].Substring(1, names[j].Length - 2).Trim() : names[j];
					if (string.Compare(att1, att2, true, CultureInfo.InvariantCulture) == 0)
					{
						throw new GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEDuplicateOrderedItemName, att2));
					}
				}
			}

			bool isUnConditional = condition == string.Empty;
			foreach (OrderItem item in Item.Parent.GetAllItems<OrderItem>(ItemKind.Order))
			{
				if (item != Item)
				{
					if(isUnConditional && !item.DataSelectorOrder.Conditional)
						throw new GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEUnconditionarenreRenlreadyExists, item.Cells[Column].Text));
					else if (item.Cells[Column].Text.StartsWith(orderString, StringComparison.InvariantCultureIgnoreCase))
						throw new GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEDuplicateOrderedItemName, orderString));
				}
			}

			foreach (string name in names)
			{
				string att;
				if(name.StartsWith("(") && name.EndsWith(")"))
					att = name.Substring(1, name.Length - 2).Trim();
				else 
					att = name;

				if (m_AttributeAccessor.Get(att) == null)
				{
					throw new GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEUnexistingOrderedItem, att));
				}
			}
		}

		private AttributeAccessor m_AttributeAccessor;
	}
}
