/*
 * Before the combobox display text is computed, sets the repository item's property descriptor to
 * the cell whose text is being produced.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraTreeList.ViewInfo;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	public class ComboboxPropertyViewInfo : ComboBoxViewInfo
	{
		public ComboboxPropertyViewInfo(RepositoryItem item)
			: base(item)
		{
		}

		internal ComboboxPropertyEdit OwnerEdit
		{
			get { return base.OwnerEdit as ComboboxPropertyEdit; }
		}

		protected override string GetDisplayText()
		{
			RepositoryItemComboboxProperty combo = this.Owner as RepositoryItemComboboxProperty;
			if (combo != null)
			{
				// A CellInfo context names the cell directly. Otherwise the StructEditor's current
				// cell, reached through the owning edit, is used. With neither, the descriptor is
				// left as it was.
				CellInfo cellInfo = Context as CellInfo;
				if (cellInfo != null)
				{
					ItemPropertyHelper.SetPropertyDescriptor(cellInfo, combo);
				}
				else if (OwnerEdit != null && OwnerEdit.StructEditor != null)
				{
					ItemPropertyHelper.SetPropertyDescriptor(OwnerEdit.StructEditor.CurrentCell, combo);
				}
			}

			return base.GetDisplayText();
		}
	}
}
