/*
 * Undoable editor command that inserts an AggregatedByRootItem at a fixed position. The item is
 * built on the first Do and kept in m_Item, so a redo inserts the same instance and Undo deletes
 * exactly that one. Insertion and deletion go through the generic CmdInsertItem and CmdDeleteItem
 * commands.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.UI.QueryEditor.Items;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.GXplorer.UI.QueryEditor.Constants;
using Jalnora.Udm.Framework;

namespace Jalnora.GXplorer.UI.QueryEditor.Commands
{
    class AddAggregatedByRoot : StructCommand
    {
        StructPosition m_Position;
        EntityKey m_AttributeKey;
        AggregatedByRootItem m_Item;

        public AddAggregatedByRoot(StructPosition position, EntityKey key)
            : base(String.Empty) 
        {
            m_Position = position;
            m_AttributeKey = key;
        }

        public override bool Do(StructEditor editor)
        {
            // Created once and reused, so repeated Do/Undo cycles work on one item.
            if (m_Item == null)
                m_Item = new AggregatedByRootItem(editor as QueryEditor);

            return new CmdInsertItem(m_Position, m_Item).Do(editor);
        }

        public override bool Undo(StructEditor editor)
        {
            // Fails when Do never built an item.
            return m_Item != null && new CmdDeleteItem(m_Item).Do(editor);
        }

        public override IList<StructItem> ItemsAffected()
        {
            // Empty until Do has run at least once.
            if (m_Item != null)
                return new List<StructItem>(new StructItem[] { m_Item });

            return new List<StructItem>();
        }
    }
}
