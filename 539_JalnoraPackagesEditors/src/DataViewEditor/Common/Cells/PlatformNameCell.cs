using System;

using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.DataView.Common.Providers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Common.Cells
{
    internal class PlatformNameCell : StructCell
    {
        public PlatformNameCell(PlatformItemBase item, StructColumn column)
            : base(item, column)
        {
        }
        public override Boolean CanRead()
        {
            return true;
        }
        public override Boolean CanWrite()
        {
            return true;
        }
        /// <summary>
        /// The cell value is a PlatformValue that is obtained by casting the stored Dbms integer to
        /// DbmsType.
        /// </summary>
        public override Object Value
        {
            get
            {
                var item = this.Item as PlatformItemBase;
                if (item == null || item.Platform == null)
                {
                    return null;
                }
                // the cell value is a 'platform' object value ('DbmsType enum' is always used by the platfrom value)
                return PlatformValue.GetBy((DbmsType)item.Platform.Dbms);
            }
            set
            {
                var item = this.Item as PlatformItemBase;
                // Only a PlatformValue is accepted; other values are ignored, and Platform is
                // assumed non-null here.
                if (item == null || !(value is PlatformValue))
                {
                    return;
                }
                // the Platform.DBMS value actually represents the 'DbmsType enum', and the 'PlatformValue' contains the 'DbmsType enum' as value 
                item.Platform.Dbms = (Int32)(value as PlatformValue).DBMS;
            }
        }
    }
}
