using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Cells
{
	/// <summary>
	/// Read-only root row titled from the table name.
	/// </summary>
	internal class RootNameCell : NameCell<RootItem>
	{
		public RootNameCell(RootItem item, StructColumn column) : base(item, column)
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
				if(Item == null)
					return null;
				return Messages.FormatIndexesRootNameCellValue(Item.TableData.Name);
			}

			set
			{
			}
		}
	}
}
