/*
 * Shows the root row's Name column as a localized format string filled with the table's name. The
 * cell is read-only.
 */
using System.Globalization;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Structure.Items;
using Resources = Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Cells
{
	class RootNameCell : Packages.Editors.Common.Cells.NameCell<RootItem>
	{
		public RootNameCell(RootItem item, StructColumn column) : 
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
                RootItem item = Item;

                // Returns null when the item or its table is missing. Otherwise the table name is
                // put into the resource pattern using the current culture.
                if ((item != null) && (item.TableData != null))
				{
					return string.Format(CultureInfo.CurrentCulture, Resources.Messages.StructureRootNameCellValue, item.TableData.Name);
				}
				return null;
			}
			set
			{
				
			}
		}
	}
}
