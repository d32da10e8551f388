/*
 * Shows a table attribute's type in the Type column through the shared TypeCell base. The cell is
 * read-only.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Structure.Items;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Cells
{
	class TableAttributeTypeCell : Packages.Editors.Common.Cells.TypeCell<TableAttributeItem>
	{
		public TableAttributeTypeCell(TableAttributeItem item, StructColumn column) : 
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
				// The formatting comes wholly from the base type cell. The setter drops any
				// assignment.
				return base.Value;
			}
			set
			{
				
			}
		}
	}
}
