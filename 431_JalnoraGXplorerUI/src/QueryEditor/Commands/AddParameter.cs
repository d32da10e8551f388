/*
 * Undoable command that turns an attribute, looked up by key, into a query parameter item and
 * inserts it at a given position. The parameter takes the attribute's name and description. The
 * item is built on the first Do and reused on redo, and Undo deletes that same item.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.UI.QueryEditor.Items;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Udm.Framework;

namespace Jalnora.GXplorer.UI.QueryEditor.Commands
{
    class AddParameter : StructCommand
    {
        StructPosition m_Position;
        EntityKey m_AttributeKey;
        ParamterItem m_Item;

        public AddParameter(StructPosition position, EntityKey key)
            : base(String.Empty) 
        {
            m_Position = position;
            m_AttributeKey = key;
        }

        public override bool Do(StructEditor editor)
        {
            // The lookup and construction run only once; later Do calls reinsert the cached item.
            if (m_Item == null)
            {
                Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, m_AttributeKey.Id);
                // A missing attribute makes Do fail with nothing inserted.
                if (attribute == null)
                    return false;

                // The parameter is bound to the attribute and starts with the attribute's own name
                // and description.
                QueryParameter element = new QueryParameter((editor as QueryEditor).Structure, attribute);
                element.Name = attribute.Name;
                element.Description = attribute.Description;

                m_Item = new ParamterItem(editor as QueryEditor, element);
            }

            return new CmdInsertItem(m_Position, m_Item).Do(editor);
        }

        /// <summary>
        /// False if Do never produced an item.
        /// </summary>
        public override bool Undo(StructEditor editor)
        {
            return m_Item != null && new CmdDeleteItem(
                m_Item).Do(editor);
        }
        public override IList<StructItem> ItemsAffected()
        {
            if (m_Item != null)
                return new List<StructItem>(new StructItem[] { m_Item });

            return new List<StructItem>();
        }
    }
}
