/*
 * Offers and assigns database platforms for a platform item, so that the item avoids the platforms
 * its siblings under the same parent already use. The combobox setup and initItem follow the same
 * steps. They collect DbmsType.Any plus the DBMS in the given column of every other sibling. Then
 * they walk the data stores from ModelDefinitionsManager.GetDataStores(false) and skip those
 * already used. The combobox lists every remaining platform, while initItem writes the first one
 * into the item's platform.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.DO.Editor;
using Jalnora.Common.Helpers.DO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Structure.Editor;
using DevExpress.XtraEditors.Repository;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.ContextMenu;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Editors.DataView.Common.Providers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;

namespace Jalnora.Packages.Editors.DataViewEditor.Providers
{
    public class PlatformItemEditor : ComboboxItemEditor
    {
        public PlatformItemEditor(StructEditor editor)
            : base(editor)
        {
            this.DirectEdit = false;
        }

        protected override void CustomizeCombobox(RepositoryItemComboBox combo)
        {
            List<DbmsType> usedPlatform = new List<DbmsType>();
            // Any is added up front, so it is never offered even if a data store reports it.
            usedPlatform.Add(DbmsType.Any);

            foreach (StructItem item in this.Item.Parent.Items)
            {
                if (item != this.Item)
                {
                    // Reads each sibling's value in the same column as the cell being edited;
                    // every sibling must hold a PlatformValue there.
                    usedPlatform.Add((item.Cells[this.Cell.Column].Value as PlatformValue).DBMS);
                }
            }

            // Clearing first keeps entries from an earlier edit from staying in the list.
            combo.Items.Clear();
            foreach (DataStoreDefinition d in ModelDefinitionsManager.GetDataStores(false))
            {
                if (!usedPlatform.Contains((DbmsType)d.Identifier))
                {
                    combo.Items.Add(PlatformValue.GetBy((DbmsType)d.Identifier));
                }
            }
        }

        /// <summary>
        /// Assigns the first data store not used by a sibling item to the platform item
        /// </summary>
        internal bool initItem(PlatformItemBase platformItem, StructPosition position, string columnName)
        {
            // Returns false without changing anything when the item, its platform, the position or
            // its parent is missing.
            if (platformItem == null || platformItem.Platform == null || position == null || position.GetParent() == null)
                return false;

            List<DbmsType> usedPlatform = new List<DbmsType>();
            usedPlatform.Add(DbmsType.Any);

            foreach (StructItem item in position.GetParent().Items)
            {
                if (item != platformItem)
                {
                    usedPlatform.Add((item.Cells[columnName].Value as PlatformValue).DBMS);
                }
            }

            // Example: siblings use platforms A and B, and the data stores are A, B, C and D in
            // that order; C is skipped by nothing, so the item gets C.
            foreach (DataStoreDefinition d in ModelDefinitionsManager.GetDataStores(false))
            {
                if (!usedPlatform.Contains((DbmsType)d.Identifier))
                {
                    platformItem.Platform.Dbms = d.Identifier;
                    return true;
                }
            }

            // Reached when every data store is already used; the platform keeps its former Dbms.
            return false;
        }
    }
}
