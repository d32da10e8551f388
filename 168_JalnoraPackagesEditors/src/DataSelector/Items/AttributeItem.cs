/*
 * Tree node for one defined-by attribute, with a DataSelectorAttribute as its data. The shorter
 * constructors wrap a given or null attribute in a new DataSelectorAttribute bound to the editor's
 * current Structure. The node listens for property changes on its data and redraws itself on each
 * one. The Name and Type columns get custom cells, and the icon shows whether the attribute has a
 * formula.
 */
namespace Jalnora.Packages.Editors.DataSelector.Items
{
    using global::Jalnora.Common.Controls.Editors;
    using global::Jalnora.Common.Properties;
    using global::Jalnora.Elderen.Common;
    using global::Jalnora.Elderen.Common.Objects;
    using global::Jalnora.Elderen.Common.Parts;
    using global::Jalnora.Packages.Editors.Common.Cells;
    using global::Jalnora.Packages.Editors.Common.Items;

    internal class AttributeItem : StructItem, ITypedItem
	{
		public AttributeItem(DataSelectorStructureEditor editor)
			: this(editor, (Attribute)null)
		{
		}

		public AttributeItem(DataSelectorStructureEditor editor, Attribute data)
			: this(editor, new DataSelectorAttribute(editor.Structure, data))
		{
		}

		public AttributeItem(DataSelectorStructureEditor editor, DataSelectorAttribute data)
			: base(editor, ItemKind.Attribute, data)
		{
			// Any property change on the data, such as a new attribute or formula, refreshes the
			// node's text and icon.
			data.PropertyValueChanged += new PropertyValueChangedHandler(data_PropertyValueChanged);
		}

		private void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			UpdateNode();
		}

		public DataSelectorStructureEditor Editor
		{
			get { return base.Editor as DataSelectorStructureEditor; }
		}

		public DataSelectorAttribute DataSelectorAttribute
		{
			get { return Data as DataSelectorAttribute; }
		}

		/// <summary>
		/// Reads and writes go straight through to the wrapped DataSelectorAttribute.
		/// </summary>
		public Attribute Attribute
		{
			get { return DataSelectorAttribute.Attribute; }
			set { DataSelectorAttribute.Attribute = value; }
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Name")
				return new AttributeNameCell(this, column);
			if (column.Name == "Type")
				return new ReadOnlyTypeCell<AttributeItem>(this, column);

			return base.CreateCell(column);
		}

		/// <summary>
		/// Attributes with a formula get the formula icon. A missing attribute gets the plain one.
		/// </summary>
		public override string GetImageKey()
		{
			if (Attribute != null && Attribute.Formula != null)
				return ItemImage.AttributeFormula;

			return ItemImage.Attribute;
		}

		/// <summary>
		/// Exposes the attribute so ReadOnlyTypeCell can show its type.
		/// </summary>
		public ITypedObject TypedObject
		{
			get { return Attribute; }
		}
	}
}
