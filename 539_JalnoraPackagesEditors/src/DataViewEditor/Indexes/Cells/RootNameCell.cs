/*
 * Read-only name cell for the root row of the data view indexes tree. It formats the localized
 * root caption with the data view's name, and writes are refused and ignored.
 */
using Rt = Jalnora.Elderen.UI.Resources.Messages;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Cells
{
    internal class RootNameCell : NameCell<RootItem>
    {
        public RootNameCell(RootItem item, StructColumn column)
            : base(item, column)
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
                if (this.Item == null)
                {
                    return null;
                }
                // The data view name fills the placeholder in the resource format string and is
                // read again on every get, so the caption always reflects the current name.
                return string.Format(Rt.IndexesRootNameCellValue, this.Item.DataViewData.Name);
            }
            set
            {
            }
        }
    }
}
