/*
 * One row per table attribute. It picks an icon from the attribute's key, formula and redundant
 * flags, and makes a cell for each editor column. All editing actions are refused, and it exposes
 * the wrapped attribute as its typed object.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Items
{
	internal class TableAttributeItem : StructItem, Packages.Editors.Common.Items.ITypedItem
	{
		public TableAttributeItem(TableStructureEditor editor, TableAttribute data) : 
			base(editor, ItemKind.TableAttribute, data)
		{
		}

		public new TableStructureEditor Editor
		{
			get { return base.Editor as TableStructureEditor; }
		}

		public TableAttribute TableAttributeData
		{
			get { return base.Data as TableAttribute; }
		}

		public bool IsKey
		{
			get { return TableAttributeData.IsKey; }
		}

		public bool IsFormula
		{
			get { return TableAttributeData.IsFormula; }
		}

		public bool IsRedundant
		{
			get { return TableAttributeData.IsRedundant; }
		}

		/// <summary>
		/// Formula overrides Key, and Redundant is then appended as a suffix. For example, a
		/// formula attribute that is also a key and redundant gives TableAttributeFormula +
		/// "Redundant". A plain redundant attribute gives TableAttribute + "Redundant". Both of
		/// these keys are registered in DefineIcons.
		/// </summary>
		public override string GetImageKey()
		{
			string img = ItemImage.TableAttribute;

			if (this.IsKey)
				img = ItemImage.TableAttributeKey;

			if (this.IsFormula)
				img = ItemImage.TableAttributeFormula;

			if (this.IsRedundant)
				img += ItemImage.Redundant;

			return img;
		}

		/// <summary>
		/// This override, like the four after it, returns false, so the row can't be indented,
		/// unindented, edited or deleted, and its cells can't be edited.
		/// </summary>
		public override bool CanIndent()
		{
			return false; 
		}

		public override bool CanEdit()
		{
			return false;
		}

		public override bool CanUnindent()
		{
			return false; 
		}

		public override bool CanDelete()
		{
			return false;
		}

		public override bool CanEditCell(StructColumn column)
		{
			return false;
		}

		#region Create Cell

		/// <summary>
		/// The case labels must match the column names added in TableStructureEditor.DefineColumns.
		/// An unmatched name goes to the base StructItem.
		/// </summary>
		protected override StructCell CreateCell(StructColumn column)
		{
			string columnName = column.Name;

			switch (columnName)
			{
				case "Name":
					return new Cells.TableAttributeNameCell(this, column);
				case "Type":
					return new Cells.TableAttributeTypeCell(this, column);
				case "Description":
					return new Cells.TableAttributeDescriptionCell(this, column);
				case "Formula":
					return new Cells.TableAttributeFormulaCell(this, column);
				default:
					return base.CreateCell(column);
			}
		}

		#endregion

		#region ITypedItem Members

		/// <summary>
		/// Returns the attribute wrapped by TableAttributeData.
		/// </summary>
		public ITypedObject TypedObject
		{
			get
			{
				return TableAttributeData.Attribute;
			}
		}

		#endregion
	}
}
