/*
 * Editable cell that shows and sets an index member's attribute by name. Reading returns the
 * attribute's name, or null when the item, its member data or its attribute is missing. Writing
 * looks up the trimmed text in the current model of the open knowledge base and rejects names that
 * match no attribute.
 */
using System;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.Items;

using Rt = Jalnora.Elderen.UI.Resources;
using REntity = Jalnora.Udm.Framework.Entity;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Cells
{
    internal class IndexMemberAtributeCell : NameCell<IndexMemberItem>
    {
        public IndexMemberAtributeCell(IndexMemberItem item, StructColumn column)
            : base(item, column)
        {
        }
        public override bool CanRead()
        {
            return true;
        }
        public override bool CanWrite()
        {
            return true;
        }
        public override object Value
        {
            get 
            {
                if (this.Item != null && this.Item.IndexMemberData != null && this.Item.IndexMemberData.Attribute != null)
                {
                    return this.Item.IndexMemberData.Attribute.Name;
                }
                return null;
            }
            set 
            {
                // Trimming makes " CustomerId " and "CustomerId" resolve to the same attribute.
                string name = value.ToString().Trim();
                Attribute att = Attribute.Get(UIServices.KB.CurrentModel, name);
                if (att == null)
                {
                    // Throwing before the assignment leaves the member's current attribute in
                    // place, so a bad name never clears it.
                    throw new GxException(Rt.Messages.InvalidAttributeName);
                }
                this.Item.IndexMemberData.Attribute = att;
            }
        }
    }
}
