/*
 * Grid cell that shows and edits an index member's sort order as text, converting through
 * IndexMemberOrderItem. It is writable only for user-defined indexes.
 */
using System;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;
using Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Cells
{
	internal class IndexMemberOrderCell : NameCell<IndexMemberItem>
	{
		public IndexMemberOrderCell(IndexMemberItem item, StructColumn column) : base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return 
				Item != null && Item.IndexMemberData != null &&
				((Index)Item.IndexMemberData.Structure.KBObject).Source == IndexSource.User;
		}

		public override object Value
		{
			get
			{
				// An order with no matching item is shown as the default item's text rather than
				// left blank.
				IndexMemberOrderItem orderItem = IndexMemberOrderItem.GetBy(Item.IndexMemberData.Order);

				if (orderItem != null)
				{
					return orderItem.ToString();
				}

				return IndexMemberOrderItem.Default.ToString();
			}

			set
			{
				// Input is matched by its trimmed text. Unknown text raises GxException and leaves
				// Order unchanged.
				IndexMemberOrderItem orderItem = IndexMemberOrderItem.GetBy(value.ToString().Trim());

				if (orderItem == null)
				{
					throw new GxException(Messages.InvalidValue);
				}

				Item.IndexMemberData.Order = orderItem.Order;
			}
		}
	}
}
