/*
 * Represents an aggregation node in the query editor tree that wraps a QueryElement and turns
 * changes on that element into typed events. When a property of the data changes, the item raises
 * the event that matches the property name and then refreshes its node. The editor subscribes to
 * these events when the item is built. Assigning QueryElement does not store anything; it only
 * raises OnQueryElementChanged so that listeners can replace the element. GetRecursiveAttribute
 * walks down nested aggregation items until it reaches a business element and returns that
 * element's attribute.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.GXplorer.Common.Parts;

using Jalnora.Common.Properties;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Item that represents a Business element.
	/// </summary>
	internal class AggRootItem : QueryElementBaseItem
	{
		#region Delegates

		public delegate void FunctionTypeChanged(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void AggregationTypeChanged(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void FilterTypeChanged(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void ColorChanged(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void ChangeQueryElement(AggRootItem sender, QueryElement newqueryelement);
		public delegate void PercentageChange(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void AxisTypeChanged(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void OrderTypeChanged(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void ExpandCollapseChanged(AggRootItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void FormatFilterTypeChanged (AggRootItem sender, PropertyValueChangedArgs propertiesargs);

		#endregion

		#region Events

		public event FunctionTypeChanged OnFunctionTypeChanged;
		public event AggregationTypeChanged OnAggregationTypeChanged;
		public event FilterTypeChanged OnFilterTypeChanged;
		public event ChangeQueryElement OnQueryElementChanged;
		public event PercentageChange OnPercentageChanged;
		public event AxisTypeChanged OnAxisTypeChanged;
		public event OrderTypeChanged OnOrderTypeChanged;
		public event ExpandCollapseChanged OnExpandCollapseChanged;
		public event FormatFilterTypeChanged OnFormatFilterTypeChanged;

		#endregion

		/// <summary>
		/// Each property name raises at most one event, and names not listed raise none. For
		/// example, a change named "QueryElementPercentage" raises only OnPercentageChanged.
		/// </summary>
		protected override void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			switch (e.Name)
			{
				case "QueryElementAxisType":
					if (this.OnAxisTypeChanged != null)
						this.OnAxisTypeChanged (this, e);
					break;
				case "QueryElementOrderType":
					if (this.OnOrderTypeChanged != null)
						this.OnOrderTypeChanged (this, e);
					break;
				case "QueryElementExpandCollapse":
					if (this.OnExpandCollapseChanged != null)
						this.OnExpandCollapseChanged (this, e);
					break;
				case "QueryElementFormatFilterType":
					if (this.OnFormatFilterTypeChanged != null)
						this.OnFormatFilterTypeChanged (this, e);
					break;
				case "QueryElementFunctionType":
					if (this.OnFunctionTypeChanged != null)
						this.OnFunctionTypeChanged (this, e);
					break;
				case "QueryElementAggregationTypeEnum":
					if (this.OnAggregationTypeChanged != null)
						this.OnAggregationTypeChanged (this, e);
					break;
				case "QueryElementFilterType":
					if (this.OnFilterTypeChanged != null)
						this.OnFilterTypeChanged (this, e);
					break;
				case "QueryElementPercentage":
					if (this.OnPercentageChanged != null)
						this.OnPercentageChanged (this, e);
					break;
			}
			// This runs after every change, whether or not a name matched, so the node always
			// shows the current data.
			UpdateNode ();
		}
		public AggRootItem(QueryEditor editor, QueryElement data)
			: base(editor, ItemKind.Agg, data)
		{
			if (editor != null)
			{
				// A null editor is accepted, and the item then has no subscribers for its events.
				editor.SubscribeEvents(this);
			}
		}
		/// <summary>
		/// Gets the editor that contains this item.
		/// </summary>
		public QueryEditor Editor
		{
			get { return (QueryEditor)base.Editor; }
		}

		/// <summary>
		/// Gets the attribute represented by this item.
		/// </summary>
		public QueryElement QueryElement
		{
			get { return (QueryElement)Data; }
			// A non-null value goes only to OnQueryElementChanged subscribers. With no subscriber,
			// or with a null value, the item keeps its current data.
			set
			{
				if (value != null)
				{
					if (OnQueryElementChanged != null)
						OnQueryElementChanged(this, value);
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
				return new AggRootItemNameCell(this, column);

			return base.CreateCell(column);
		}

		/// <summary>
		/// Returns the image for the part represented by this item.
		/// </summary>
		public override string GetImageKey()
		{
			// Group-by takes priority over percentage, and the sum image is used when neither is
			// set.
			if (QueryElement != null && QueryElement.GroupBy == true)
				return ItemImage.GroupBy;
			else if (QueryElement.Percentage == true)
				return ItemImage.Percentage;
			else
				return ItemImage.Sum;
		}

		/// <summary>
		/// Returns the default item kind to insert when only a parent is specified
		/// as position in the Insert method.
		/// </summary>
		public override StructItemKind GetDefaultInsertKind()
		{
			// The parent's default kind is used only when inserting that kind would place the new
			// item as the parent's child. Otherwise no default kind is offered.
			if (Parent != null)
			{
				StructItemKind kind = Parent.GetDefaultInsertKind();
				if (kind != StructItemKind.None && Parent.GetInsertPositionFor(kind).IsChildOf(Parent))
					return kind;
			}

			return StructItemKind.None;
		}
		/// <summary>
		/// A direct business element child is checked first. If there is none, the search repeats
		/// inside a nested aggregation child, and null is returned when neither child exists. For
		/// example, Agg → Agg → BusinessElement returns the attribute of the innermost business
		/// element.
		/// </summary>
		public Jalnora.Elderen.Common.Objects.Attribute GetRecursiveAttribute ()
		{
			if (QueryEditor.ExistChildrenForChildrenType (typeof (BusinessElementItem), this))
			{
				return ((QueryEditor.GetChildrenForChildrenType (typeof (BusinessElementItem), this) as BusinessElementItem).Data as QueryElement).Attribute;
			}
			else if (QueryEditor.ExistChildrenForChildrenType (typeof (AggRootItem), this))
			{
				return (QueryEditor.GetChildrenForChildrenType (typeof (AggRootItem), this) as AggRootItem).GetRecursiveAttribute ();
			}
			return null;
		}
	}
}
