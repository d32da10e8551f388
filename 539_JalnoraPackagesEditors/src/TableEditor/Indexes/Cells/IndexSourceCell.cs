/*
 * Read-only cell that turns an index's source into a localized label. Default shows the
 * automatic-index text and User shows the user-index text.
 */
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Cells
{
	internal class IndexSourceCell : NameCell<IndexItem>
	{
		public IndexSourceCell(IndexItem item, StructColumn column) : base(item, column)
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
				if (Item != null && Item.IndexData != null)
				{
					switch (this.Item.IndexData.Source)
					{
						case IndexSource.Default: 
							return Messages.AutomaticIndex;

						case IndexSource.User:
							return Messages.UserIndex; 
					}
				}

				// Also reached when the item or its data is missing, and for any source other than
				// Default or User.
				return null;
			}

			set
			{
			}
		}
	}
}
