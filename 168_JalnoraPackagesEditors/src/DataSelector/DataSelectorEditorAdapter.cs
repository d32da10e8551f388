/*
 * Translates a data selector structure to and from the item tree shown in its structure editor.
 * Construct builds a root item whose four children hold, in order, the parameters, the root
 * level's conditions, its orders and its defined-by attributes. Deconstruct reads an edited tree
 * of that shape back into the same structure, clearing and refilling its parameter list and the
 * root level's items. Both rely on the editor and structure passed to the constructor, and
 * Deconstruct assumes both are set.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.DataSelector.Items;

namespace Jalnora.Packages.Editors.DataSelector
{
	public class DataSelectorEditorAdapter
	{
		private readonly DataSelectorStructureEditor m_Editor;
		private readonly DataSelectorStructurePart m_Structure;

		public DataSelectorEditorAdapter(DataSelectorStructureEditor editor, DataSelectorStructurePart structure)
		{
			m_Editor = editor;
			m_Structure = structure;
		}

		public StructItem Construct()
		{
			if (m_Structure == null || m_Editor == null)
			{
				return null;
			}

			// The collection initializer adds the four sections to Items in this order.
			return new DataSelectorRootItem(m_Editor)
					{
						Items =
							{
								ConstructParameters(m_Structure.Parameters),
								ConstructConditions(m_Structure.Root.Conditions),
								ConstructOrders(m_Structure.Root.Orders),
                                ConstructDefinedBy(m_Structure.Root.DefinedByAttributes)
							}
					};
		}

		private StructItem ConstructParameters(BaseCollection<DataSelectorParameter> parameters)
		{
			ParametersRootItem paramsItem = new ParametersRootItem(m_Editor);
			foreach (DataSelectorParameter parameter in parameters)
			{
				// Parameters holding an Attribute become attribute items; any other content is
				// passed as a Variable, which is null if it is not one.
				if (parameter.ContentType == typeof(Attribute))
				{
					paramsItem.Items.Add(new ParamAttributeItem(m_Editor, parameter.Content as Attribute));
				}
				else
				{
					paramsItem.Items.Add(new ParamVariableItem(m_Editor, parameter.Content as Variable));
				}
			}

			return paramsItem;
		}

        private StructItem ConstructConditions(IEnumerable<DataSelectorCondition> conditions)
		{
            var conditionsItem = new ConditionsRootItem(m_Editor);
            foreach (DataSelectorCondition condition in conditions)
			{
                 conditionsItem.Items.Add(new ConditionItem(m_Editor, condition));
			}

			return conditionsItem;
		}

		private StructItem ConstructOrders(IEnumerable<DataSelectorOrderItem> orders)
		{
            var ordersItem = new OrdersRootItem(m_Editor);
            foreach (DataSelectorOrderItem order in orders)
            {
                ordersItem.Items.Add(new OrderItem(m_Editor, order));
            }

            return ordersItem;
        }

		private StructItem ConstructDefinedBy(IEnumerable<DataSelectorAttribute> attributes)
        {
			var definedByItem = new DefinedByItem(m_Editor);
			foreach (var attribute in attributes)
			{
				definedByItem.Items.Add(new AttributeItem(m_Editor, attribute));
			}

            return definedByItem;
        }

		public void Deconstruct(StructItem item)
		{
			// Only the first Parameters item is used; with none, the parameter list keeps its
			// current contents.
			foreach (var paramsItem in item.GetItems(ItemKind.Parameters))
			{
				DeconstructParameters(paramsItem as ParametersRootItem, m_Structure.Parameters);
				break;
			}

			ConditionsRootItem conditionsItem = null;
			OrdersRootItem ordersItem = null;
			DefinedByItem definedByItem = null;

			// If a section type appears more than once, the later one wins, unless a child of
			// another type found after all three ends the scan.
			foreach (StructItem i in item.Items)
			{
				if (i is ConditionsRootItem)
				{
					conditionsItem = i as ConditionsRootItem;
				}
				else if (i is OrdersRootItem)
				{
					ordersItem = i as OrdersRootItem;
				}
				else if (i is DefinedByItem)
				{
					definedByItem = i as DefinedByItem;
				}
				else if (definedByItem != null && ordersItem != null && conditionsItem != null)
				{
					break;
				}
			}

			DeconstructLevel(conditionsItem, ordersItem, definedByItem, m_Structure.Root);
		}

		private void DeconstructParameters(ParametersRootItem paramsItem, BaseCollection<DataSelectorParameter> parameters)
		{
			// The list is rebuilt from the tree in display order; an item whose Data is not a
			// Variable is read as a DataSelectorAttribute.
			parameters.Clear();
			foreach (StructItem s in paramsItem.Items)
			{
				Variable var = s.Data as Variable;
				if (var != null)
				{
					parameters.Add(new DataSelectorParameter(m_Structure, var));
				}
				else
				{
					DataSelectorAttribute attrName = s.Data as DataSelectorAttribute;
					parameters.Add(new DataSelectorParameter(m_Structure, attrName.Attribute));
				}
			}
		}

		private void DeconstructLevel(ConditionsRootItem conditionsItem, OrdersRootItem ordersItem, DefinedByItem definedByItem, DataSelectorLevel level)
		{
			// The level is emptied first and refilled with conditions, then orders, then
			// defined-by attributes, each given this level as Parent before it is added; all three
			// section items must be present.
			level.Items.Clear();

			foreach (var c in conditionsItem.GetAllItems<ConditionItem>(ItemKind.Condition))
			{
				c.Condition.Parent = level;
				level.AddCondition(c.Condition);
			}

			foreach(var o in ordersItem.GetAllItems<OrderItem>(ItemKind.Order))
			{
				o.DataSelectorOrderItem.Parent = level;
				level.AddOrder(o.DataSelectorOrderItem);
			}

			foreach(var o in definedByItem.GetAllItems<AttributeItem>(ItemKind.Attribute))
			{
				o.DataSelectorAttribute.Parent = level;
				level.AddDefinedByAttribute(o.DataSelectorAttribute);
			}
		}
	}
}
