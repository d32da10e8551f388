/*
 * Shows the formula of a table attribute as text in the Formula column. The cell is read-only.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Structure.Items;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Cells
{
	class TableAttributeFormulaCell : Packages.Editors.Common.Cells.NameCell<TableAttributeItem>
	{
		public TableAttributeFormulaCell(TableAttributeItem item, StructColumn column) : 
			base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return false;
		}

		public override object Value
		{
			get
			{
				TableAttributeItem item = Item;
				if(item == null)
				{
					return null;
				}
				// Non-formula attributes have a null Formula, so they give an empty cell rather
				// than text. The text comes from the formula's ToString.
				if(item.TableAttributeData.Attribute != null && item.TableAttributeData.Attribute.Formula != null)
				{
					return item.TableAttributeData.Attribute.Formula.ToString();
				}
				return null;
			}
			set
			{
				
			}
		}
	}
}
