/*
 * Grid cell for an index's name. Reading gives null when there is no item or index data, while
 * writing in that case raises GxException.
 */
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Cells
{
	internal class IndexNameCell : NameCell<IndexItem>
	{
		public IndexNameCell(IndexItem item, StructColumn column) : base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override object Value
		{
			get
			{
				if (Item != null && Item.IndexData != null)
				{
					return Item.IndexData.Name;
				}

				return null;
			}

			set
			{
				if (Item == null || Item.IndexData == null)
				{
					throw new GxException(Messages.InvalidValue);
				}

				// The text is stored as given, without trimming, unlike attribute and order input.
				Item.IndexData.Name = value.ToString();
			}
		}
	}
}
