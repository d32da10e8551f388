/*
 * Cell for an index's type that reads and writes IndexTypeItem objects. Only user-defined indexes
 * are writable.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;
using Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Cells
{
	internal class IndexTypeCell : StructCell
	{
		public IndexTypeCell(IndexItem item, StructColumn column) : base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			IndexItem indexItem = Item as IndexItem;

			return indexItem != null && indexItem.IndexData != null && indexItem.IndexData.Source == Genexus.Common.IndexSource.User;
		}

		public override object Value
		{
			get
			{
				IndexItem indexItem = Item as IndexItem;

				if (indexItem == null)
				{
					return null;
				}

				// The mapping depends on source as well as type. A default primary-key index reads
				// as PrimaryKey, and a user one reads as Unique.
				return IndexTypeItem.GetBy(indexItem.IndexData.IndexType, indexItem.IndexData.Source);
			}

			set
			{
				IndexItem indexItem = Item as IndexItem;

				if (indexItem == null)
				{
					return;
				}

				// The combo can hand back either an IndexTypeItem or plain text, because
				// IndexTypeItemEditor adds Duplicate as a string. Text is therefore matched by its
				// description.
				IndexTypeItem indexTypeItem = value as IndexTypeItem;

				if (indexTypeItem == null)
				{
					indexTypeItem = IndexTypeItem.GetBy(value as string);
				}

				// Values that match no item are ignored, and the type stays as it was.
				if (indexTypeItem != null)
				{
					indexItem.IndexData.IndexType = indexTypeItem.IndexType;
				}
			}
		}
	}
}
