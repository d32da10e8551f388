/*
 * Fixed, read-only name cell for the top-level platforms row. Reading always returns the localized
 * data stores node name, CanWrite reports false, and the setter ignores any value.
 */
using System;

using Rt = Jalnora.Elderen.UI.Resources.Messages;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Common.Cells
{
    internal class PlatformsNameCell : NameCell<PlatformsItem>
    {
        public PlatformsNameCell(PlatformsItem item, StructColumn column)
            : base(item, column)
        {
        }
        public override Boolean CanRead()
        {
            return true;
        }
        public override Boolean CanWrite()
        {
            return false;
        }
        public override Object Value
        {
            get
            {
                return Rt.DataStoresNodeName;
            }
            // Assignments are discarded, so the displayed name cannot change through this cell.
            set
            {
            }
        }
    }
}
