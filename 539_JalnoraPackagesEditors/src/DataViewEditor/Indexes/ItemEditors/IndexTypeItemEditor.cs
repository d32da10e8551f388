/*
 * Combo box editor for the index type column. Each time it is customized, it is refilled with the
 * three shared IndexTypeItem instances in primary key, unique, duplicate order.
 */
using DevExpress.XtraEditors.Repository;

using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.ItemEditors
{
    internal class IndexTypeItemEditor : ComboboxItemEditor
    {
        public IndexTypeItemEditor(StructEditor editor)
            : base(editor)
        {
        }
        protected override void CustomizeCombobox(RepositoryItemComboBox combo)
        {
            // Clearing first keeps repeated customization from duplicating the entries.
            combo.Items.Clear();

            combo.Items.Add(IndexTypeItem.PrimaryKey);
            combo.Items.Add(IndexTypeItem.Unique);
            combo.Items.Add(IndexTypeItem.Duplicate);
        }
    }
}
