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
	internal class BusinessElementSimpleItem : StructItem, ITypedItem
	{
		/// <summary>
		/// Any attribute property change only refreshes the node; no events are raised.
		/// </summary>
		void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			UpdateNode();
		}
		/// <summary>
		/// Creates a new <see cref="BusinessElementSimpleItem"/> without any associated attribute.
		/// </summary>
		public BusinessElementSimpleItem(QueryEditor editor)
			: this(editor, (Jalnora.Elderen.Common.Objects.Attribute)null)
		{
		}

		/// <summary>
		/// Creates a new <see cref="BusinessElementSimpleItem"/> for the specified attribute.
		/// </summary>
		public BusinessElementSimpleItem(QueryEditor editor, Jalnora.Elderen.Common.Objects.Attribute data)
			: base(editor, ItemKind.SimpleBusinessElement, data)
		{
			// Only a non-null attribute is watched. An attribute assigned later through the
			// Attribute property is not subscribed here.
			if (data != null)
			{
				data.PropertyValueChanged += data_PropertyValueChanged;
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
			get { return (Jalnora.Elderen.Common.Objects.Attribute)Data; }
			// A null value is ignored, so the item keeps its previous attribute.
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
				return new BusinessElementSimpleNameCell(this, column);

			return base.CreateCell(column);
		}

		/// <summary>
		/// Returns the image for the part represented by this item.
		/// </summary>
		public override string GetImageKey()
		{
			// The icon never depends on the attribute.
			return ItemImage.SimpleBusinessElement;
		}

		/// <summary>
		/// Returns the default item kind to insert when only a parent is specified
		/// as position in the Insert method.
		/// </summary>
		public override StructItemKind GetDefaultInsertKind()
		{
			// Falls back to None unless the parent's default kind would land inside the parent.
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
			// Returns null when no attribute is set.
			get { return this.Attribute; }
		}
		#endregion
	}
}
