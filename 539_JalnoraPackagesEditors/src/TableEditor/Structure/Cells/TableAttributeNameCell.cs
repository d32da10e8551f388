/*
 * Shows the name of a table attribute in the Name column. The cell is read-only.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Structure.Items;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Cells
{
	class TableAttributeNameCell : Packages.Editors.Common.Cells.NameCell<TableAttributeItem>
	{
		public TableAttributeNameCell(TableAttributeItem item, StructColumn column) : 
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
				// With no item the cell is empty.
				if (item == null)
				{
					return null;
				}
				return item.TableAttributeData.Attribute.Name;
			}
			set
			{
				
			}
		}
	}
}
