/*
 * Combo-box editor for an index member's order column; it offers the ascending and descending
 * descriptions, in that order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Jalnora.Common.Controls.Editors;

using Jalnora.Elderen.Common;

using Jalnora.Common.Controls.Editors.ItemEditors;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors
{
	internal class IndexMemberOrderItemEditor : ComboboxItemEditor
	{
		public IndexMemberOrderItemEditor(StructEditor editor)
			: base(editor)
		{
		}

		protected override void CustomizeCombobox(RepositoryItemComboBox combo)
		{
			// Clearing first means repeated customization never duplicates the two entries.
			combo.Items.Clear();
			combo.Items.Add(IndexMemberOrderItem.Ascending.ToString());
			combo.Items.Add(IndexMemberOrderItem.Descending.ToString());
		}
	}
}
