using System;

using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Parser;

using Jalnora.Common.Properties;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Represent a filter item.
	/// </summary>
	internal class FilterItem : QueryElementBaseItem, ITypedItem
	{

		#region Delegates
		
		public delegate void FunctionTypeChanged(FilterItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void AggregationTypeChanged(FilterItem sender, PropertyValueChangedArgs propertiesargs);
		public delegate void AttributeValueChanged(FilterItem sender, Jalnora.Elderen.Common.Objects.Attribute attribute);
		public delegate void ChangeQueryElement(FilterItem sender, QueryElement newqueryelement);

		#endregion

		#region Events

		public event AttributeValueChanged OnAttributeValueChanged;
		public event ChangeQueryElement OnQueryElementChanged;
		public event FunctionTypeChanged OnFunctionTypeChanged;
		public event AggregationTypeChanged OnAggregationTypeChanged;
		#endregion

		/// <summary>
		/// Creates a new <see cref="FilterItem"/> without any associated attribute.
		/// </summary>
		public FilterItem(QueryEditor editor)
			: this(editor, new QueryElement(editor.Structure, false))
		{
		}

		/// <summary>
		/// Creates a new <see cref="FilterItem"/> for the specified attribute.
		/// </summary>
		public FilterItem(QueryEditor editor, QueryElement data)
			: base(editor, ItemKind.FilterItem, data)
		{
			// Throws if editor is null, because subscription is unconditional here.
			editor.SubscribeEvents(this); // Subscribes the editor to events of the item
		}
		
		/// <summary>
		/// Only function and aggregation type changes are forwarded, and the node is refreshed for
		/// every property.
		/// </summary>
		protected override void data_PropertyValueChanged (object sender, PropertyValueChangedArgs e)
		{
			switch (e.Name)
			{
				case "QueryElementFunctionType":
					if (this.OnFunctionTypeChanged != null)
						this.OnFunctionTypeChanged (this, e);
					break;
				case "QueryElementAggregationTypeEnum":
					if (this.OnAggregationTypeChanged != null)
						this.OnAggregationTypeChanged (this, e);
					break;
			}
			UpdateNode ();
		}

		/// <summary>
		/// Gets the item represented by this item.
		/// </summary>
		public QueryElement QueryElement
		{
			get { return (QueryElement)Data; }
			// Does not store the value; only raises OnQueryElementChanged for non-null values.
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
		/// Gets the editor that contains this item.
		/// </summary>
		public QueryEditor Editor
		{
			get { return (QueryEditor)base.Editor; }
		}

		/// <summary>
		/// Gets the attribute represented by this item.
		/// </summary>
		public Jalnora.Elderen.Common.Objects.Attribute Attribute
		{
			get
			{
				return QueryElement.Attribute;
			}
			// Unlike the business element item, null is accepted and written to the element, and
			// the event fires with null.
			set
			{
				QueryElement.Attribute = value;
				if (OnAttributeValueChanged != null)
					OnAttributeValueChanged(this, value);
			}
		}

		/// <summary>
		/// Returns the control responsible for editing the value of the item in the
		/// specified column.
		/// </summary>
		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Name")
				return new FilterNameCell(this, column);

			return base.CreateCell(column);
		}

		/// <summary>
		/// Returns the image for the part represented by this item.
		/// </summary>
		public override string GetImageKey()
		{
			// The filter icon is used in every case.
			if (QueryElement != null)
			{
				if (QueryElement.GroupBy == true)
					return ItemImage.FilterItem;
				else
					return ItemImage.FilterItem;
			}
			else
				return ItemImage.FilterItem;
		}

		/// <summary>
		/// Returns the default item kind to insert when only a parent is specified
		/// as position in the Insert method.
		/// </summary>
		public override StructItemKind GetDefaultInsertKind()
		{
			// Reports the parent's default kind only when inserting that kind at the parent places
			// it inside the parent.
			if (Parent != null)
			{
				StructItemKind kind = Parent.GetDefaultInsertKind();
				if (kind != StructItemKind.None && Parent.GetInsertPositionFor(kind).IsChildOf(Parent))
					return kind;
			}

			return StructItemKind.None;
		}
		#region ITypedObject Members

		public Jalnora.Elderen.Common.ITypedObject TypedObject
		{
			get { return this.Attribute; }
		}
		#endregion
	}
}
