/*
 * Tree item for one DataSelector order, wrapping a DataSelectorOrderItem whose Order lists the
 * ordered items. It listens to the order item and refreshes its name cell when Definition changes,
 * and it listens to each Variable among the ordered items and redraws the node when one is
 * renamed. Its icon shows the direction only when every ordered item shares it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Common.VisualStyle;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class OrderItem : StructItem
	{
		#region Constructors

		public OrderItem(DataSelectorStructureEditor editor)
			: this(editor, null)
		{
		}

		public OrderItem(DataSelectorStructureEditor editor, DataSelectorOrderItem order)
			: base(editor, ItemKind.Order, order)
		{
			if (order != null)
			{
				// Nothing is subscribed for a null order; the events are hooked later, when the
				// DataSelectorOrderItem setter receives one.
				order.PropertyValueChanged += OnPropertyChanged;
				UpdateVariablesPropertyChangedHandler(order.Order);
			}
		}

		#endregion

		#region Public properties

		public new DataSelectorStructureEditor Editor
		{
			get
			{
				return base.Editor as DataSelectorStructureEditor;
			}
		}

		public DataSelectorOrderItem DataSelectorOrderItem
		{
			get
			{
				return base.Data as DataSelectorOrderItem;
			}
			set
			{
				// Hooks the new item's events before it is stored as Data.
				value.PropertyValueChanged+= OnPropertyChanged;
				UpdateVariablesPropertyChangedHandler(value.Order);
				base.Data = value;
			}
		}

		public DataSelectorOrder DataSelectorOrder
		{
			get
			{
				if(DataSelectorOrderItem == null)
					return null;
				return DataSelectorOrderItem.Order;
			}
			set
			{
				// An existing order item keeps its identity and only its order is swapped.
				// Otherwise a new item is built on the editor structure and assigned through the
				// setter, which hooks its events.
				if (DataSelectorOrderItem != null)
				{
					UpdateVariablesPropertyChangedHandler(value);
					DataSelectorOrderItem.Order = value;
				}
				else
				{					
					DataSelectorOrderItem = new DataSelectorOrderItem(Editor.Structure, value);
				}
			}
		}

		#endregion

		#region Overrides

		#region Image

		public override string GetImageKey()
		{
			// Reads the ordered items in one pass: two Descending items give OrderDescending,
			// while mixed directions, no items or no order give the generic Orders icon.
			if (DataSelectorOrder != null)
			{
				using (IEnumerator<DataSelectorOrderedItem> items = DataSelectorOrder.OrderedItems.GetEnumerator())
				{
					if (items.MoveNext())
					{
						eDataSelectorOrderType type = items.Current.Type;
						bool sameType = true;
						while (sameType && items.MoveNext())
						{
							if (type != items.Current.Type)
								sameType = false;
						}
						if (sameType)
							return type == eDataSelectorOrderType.Ascending ? ItemImage.OrderAscending : ItemImage.OrderDescending;
					}
				}
			}
			return ItemImage.Orders;
		}

		#endregion

		#region Cells

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == DefaultColumn.Name)
			{
				return new OrderNameCell(this, column);
			}

			return base.CreateCell(column);
		}

		#endregion

		#endregion

		#region Events

		private void OnPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			// Pushes the new Definition into the name cell only when the text differs. Assigning
			// the cell reparses and validates the text, and a failure there is logged rather than
			// thrown.
			if (e.Name == "Definition")
			{
				OrderNameCell cell = Cells[DefaultColumn.Name] as OrderNameCell;
				if (cell.Text != e.Value.ToString())
				{
					try
					{
						cell.Value = e.Value;
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
					}
				}
			}
		}

		PropertyValueChangedHandler m_VariablePropertyChangedHandler;
		/// <summary>
		/// The delegate is created once and cached so the same instance can be removed from and
		/// added to variables.
		/// </summary>
		public PropertyValueChangedHandler VariablePropertyChangedHandler
		{
			get
			{
				if (m_VariablePropertyChangedHandler == null)
				{
					m_VariablePropertyChangedHandler = new PropertyValueChangedHandler(OnVariablePropertyChanged);
				}
				return m_VariablePropertyChangedHandler;
			}
		}
		private void OnVariablePropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "Name")
				UpdateNode();
		}

		/// <summary>
		/// Removing the handler before adding it stops repeated calls for the same variables from
		/// stacking subscriptions.
		/// </summary>
		private void UpdateVariablesPropertyChangedHandler(DataSelectorOrder ord)
		{
			foreach (DataSelectorOrderedItem oItem in ord.OrderedItems)
			{
				Variable v = oItem.OrderedItem as Variable;
				if (v != null)
				{
					v.PropertyValueChanged -= VariablePropertyChangedHandler;
					v.PropertyValueChanged += VariablePropertyChangedHandler;
				}
			}
		}

		#endregion
	}
}
