/*
 * Read-only grid cell showing the description of the attribute an index member refers to. It
 * returns null when the item, its data or its attribute is missing, and the empty setter ignores
 * assignments.
 */
using System;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Cells
{
	internal class IndexMemberDescriptionCell : NameCell<IndexMemberItem>
	{
		public IndexMemberDescriptionCell(IndexMemberItem item, StructColumn column) : base(item, column)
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
				if (Item != null && Item.IndexMemberData != null && Item.IndexMemberData.Attribute != null)
				{
					return Item.IndexMemberData.Attribute.Description;
				}

				return null;
			}

			set
			{
			}
		}
	}
}
