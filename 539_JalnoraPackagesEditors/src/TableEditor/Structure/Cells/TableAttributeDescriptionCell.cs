/*
 * Shows the description of the attribute behind a table attribute row in the Description column.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Structure.Items;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Cells
{
	class TableAttributeDescriptionCell : Packages.Editors.Common.Cells.NameCell<TableAttributeItem>
	{
		public TableAttributeDescriptionCell(TableAttributeItem item, StructColumn column) : 
			base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return true;
		}

		public override object Value
		{
			get
			{
				TableAttributeItem item = Item;
				// With no item the cell is empty. Otherwise the text is read through the item's
				// TableAttributeData.Attribute.
				if (item == null)
				{
					return null;
				}
				return item.TableAttributeData.Attribute.Description;
			}
			set
			{
				
			}
		}
	}
}
