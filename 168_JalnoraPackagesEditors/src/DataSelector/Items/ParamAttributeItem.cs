/*
 * Parameter item that wraps an attribute in a DataSelectorAttribute bound to the editor structure.
 * It shows a name cell that looks attributes up by name and a read-only type cell, and it exposes
 * the attribute as its typed object.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Common.VisualStyle;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class ParamAttributeItem : StructItem, ITypedItem
	{		
		#region Constructors

		public ParamAttributeItem(DataSelectorStructureEditor editor)
			: this(editor, null)
		{
		}

		/// <summary>
		/// A wrapper is made even for a null attribute, and any property change on it redraws the
		/// node.
		/// </summary>
		public ParamAttributeItem(DataSelectorStructureEditor editor, Jalnora.Elderen.Common.Objects.Attribute data)
			: base(editor, ItemKind.ParamAttribute, new DataSelectorAttribute(editor.Structure, data))
		{
			(base.Data as DataSelectorAttribute).PropertyValueChanged+=ParamAttributeItem_PropertyValueChanged;
		}

		private void ParamAttributeItem_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{		
			UpdateNode();		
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

		public Jalnora.Elderen.Common.Objects.Attribute Attribute
		{
			get
			{
				DataSelectorAttribute att = base.Data as DataSelectorAttribute;
				if (att == null) return null;

				return att.Attribute;
			}
			// Updates the existing wrapper in place so its subscription keeps working; a new
			// wrapper is made only when Data is not one.
			set
			{
				DataSelectorAttribute att = base.Data as DataSelectorAttribute;
				if (att != null)
				{
					att.Attribute = value;
				}
				else
				{
					Data = new DataSelectorAttribute(Editor.Structure, value);
				}
			}
		}

		#endregion

		#region Overrides

		public override string GetImageKey()
		{
			return ItemImage.ParamAttribute;
		}

		#region Cells

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == DefaultColumn.Name)
			{
				return new ParamAttributeNameCell(this, column);
			}
			else if (column.Name == DefaultColumn.Type)
			{
				return new ReadOnlyTypeCell<ParamAttributeItem>(this, column);
			}

			return base.CreateCell(column);
		}

		#endregion

		#endregion

		#region ITypedItem Members

		/// <summary>
		/// Null when Data is not a DataSelectorAttribute or when the wrapper holds no attribute.
		/// </summary>
		public ITypedObject TypedObject
		{
			get
			{
				return Attribute;
			}
		}

		#endregion
	}
}
