using System;

using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Parser;

using Jalnora.Common.Properties;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Item that represents a Business element.
	/// </summary>
	internal class BusinessElementItem : QueryElementBaseItem, ITypedItem
	{
		#region Delegates

		/// <summary>
		/// Every delegate passes the item itself as sender, so handlers can tell which tree node
		/// raised the change.
		/// </summary>
		public delegate void FunctionTypeChanged(BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void AttributeValueChanged(BusinessElementItem sender, Jalnora.Elderen.Common.Objects.Attribute attribute);
		public delegate void FilterTypeChanged(BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void ColorChanged(BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void ChangeQueryElement(BusinessElementItem sender, QueryElement newqueryelement);
		public delegate void AxisTypeChanged(BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void ExpandCollapseChanged(BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void FormatFilterTypeChanged (BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void OrderTypeChanged (BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void SubtotalsChanged (BusinessElementItem sender, PropertyValueChangedArgs propertiesargs);
		#endregion

		#region Events

		public event FunctionTypeChanged OnFunctionTypeChanged;
		public event AttributeValueChanged OnAttributeValueChanged;
		public event FilterTypeChanged OnFilterTypeChanged;
		public event ChangeQueryElement OnQueryElementChanged;
		public event AxisTypeChanged OnAxisTypeChanged;
		public event ExpandCollapseChanged OnExpandCollapseChanged;
		public event FormatFilterTypeChanged OnFormatFilterTypeChanged;
		public event OrderTypeChanged OnOrderTypeChanged;
		public event SubtotalsChanged OnSubtotalsChanged;
		#endregion

		/// <summary>
		/// Forwards only the property names listed below to their own events; any other name, and
		/// every listed one, still ends in a node refresh.
		/// </summary>
		protected override void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			switch (e.Name)
			{
				case "QueryElementAxisType":
					if (this.OnAxisTypeChanged != null)
						this.OnAxisTypeChanged (this, e);
					break;
				case "QueryElementExpandCollapse":
					if (this.OnExpandCollapseChanged != null)
						this.OnExpandCollapseChanged (this, e);
					break;
				case "QueryElementOrderType":
					if (this.OnOrderTypeChanged != null)
						this.OnOrderTypeChanged (this, e);
					break;
				case "QueryElementFormatFilterType":
					if (this.OnFormatFilterTypeChanged != null)
						this.OnFormatFilterTypeChanged (this, e);
					break;
				case "QueryElementFormatSubtotals":
					if (this.OnSubtotalsChanged != null)
						this.OnSubtotalsChanged (this, e);
					break;
				case "QueryElementFunctionType":
					if (this.OnFunctionTypeChanged != null)
						this.OnFunctionTypeChanged (this, e);
					break;
				case "QueryElementFilterType":
					if (this.OnFilterTypeChanged != null)
						this.OnFilterTypeChanged (this, e);
					break;
			}
			// Runs after the event is raised, so the node shows the state left by any handler.
			UpdateNode ();
		}
		/// <summary>
		/// Creates a new <see cref="BusinessElementItem"/> without any associated attribute.
		/// </summary>
		public BusinessElementItem(QueryEditor editor)
			: this(editor, (Jalnora.Elderen.Common.Objects.Attribute)null)
		{
		}

		/// <summary>
		/// Creates a new <see cref="BusinessElementItem"/> for the specified attribute.
		/// </summary>
		public BusinessElementItem(QueryEditor editor, Jalnora.Elderen.Common.Objects.Attribute data)
			: this(editor, new QueryElement(editor.Structure, data, true))
		{
		}

		/// <summary>
		/// Creates a new <see cref="BusinessElementItem"/> for the specified attribute.
		/// </summary>
		public BusinessElementItem(QueryEditor editor, QueryElement data)
			: base(editor, ItemKind.BusinessElement, data)
		{
			// Items may be built with a null editor; event subscription is then skipped, and no
			// editor receives this item's changes.
			if (editor != null) //The editor can be null
			{
				editor.SubscribeEvents(this); // Subscribes the editor to events of the item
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
			// The data is stored through the base item, so this cast assumes the item was built
			// with a QueryElement.
			get { return (QueryElement)Data; }
			// The setter never stores the value. It only raises OnQueryElementChanged, so the
			// element changes only if a subscriber replaces it. A null value is ignored.
			set
			{
				if (value != null)
				{
					if (OnQueryElementChanged != null)
						OnQueryElementChanged(this, value);
				}
			}
		}
		public Jalnora.Elderen.Common.Objects.Attribute Attribute
		{
			get
			{
				// Throws if the item holds no QueryElement.
				return QueryElement.Attribute;
			}
			// A null attribute is ignored. Otherwise the attribute is written to the element
			// before the event, so handlers see the new value.
			set
			{
				if (value != null)
				{
					QueryElement.Attribute = value;
					if (OnAttributeValueChanged != null)
						OnAttributeValueChanged(this, value);
				}
			}
		}

		/// <summary>
		/// Returns the control responsible for editing the value of the item in the
		/// specified column.
		/// </summary>
		protected override StructCell CreateCell(StructColumn column)
		{
			// Only the Name column gets a parsing cell; other columns use the base cell.
			if (column.Name == "Name")
				return new BusinessElementNameCell(this, column);

			return base.CreateCell(column);
		}

		/// <summary>
		/// Returns the image for the part represented by this item.
		/// </summary>
		public override string GetImageKey()
		{
			// Checks run in order: GroupBy, then aggregation expressions, then other expressions,
			// then plain business elements.
			if (QueryElement != null)
			{
				if (QueryElement.GroupBy == true)
					return ItemImage.GroupBy;
				else if (QueryElement.IsExpression)
				{
					if (QueryElement.IsAggregation())
						return ItemImage.Sum;
					else
						return ItemImage.Expression;
				}
				else
					return ItemImage.BusinessElement;
			}
			else
				return ItemImage.BusinessElement;
		}

		/// <summary>
		/// Returns the default item kind to insert when only a parent is specified
		/// as position in the Insert method.
		/// </summary>
		public override StructItemKind GetDefaultInsertKind()
		{
			// Reuses the parent's default kind, but only when inserting that kind at the parent
			// lands inside the parent. Otherwise nothing is inserted by default.
			if (Parent != null)
			{
				StructItemKind kind = Parent.GetDefaultInsertKind();
				if (kind != StructItemKind.None && Parent.GetInsertPositionFor(kind).IsChildOf(Parent))
					return kind;
			}

			return StructItemKind.None;
		}
		#region ITypedObject Members

		/// <summary>
		/// Exposes the element's attribute, which may be null for an item created without one.
		/// </summary>
		public Jalnora.Elderen.Common.ITypedObject TypedObject
		{
			get { return this.Attribute; }
		}
		#endregion
	}
}
