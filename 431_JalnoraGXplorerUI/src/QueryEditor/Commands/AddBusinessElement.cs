/*
 * Undoable command that inserts an attribute, looked up by key in the current model, into the
 * query editor. A numeric attribute with decimals that is not a formula is wrapped in a "Sum (…)"
 * aggregation root with the attribute as its single child. Any other attribute becomes a plain
 * BusinessElementItem. The built item is kept for redo and removal by Undo.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.UI.QueryEditor.Items;
using Jalnora.GXplorer.UI.QueryEditor.Controls;
using Jalnora.GXplorer.UI.QueryEditor.Constants;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.UI.QueryEditor.Commands
{
    class AddBusinessElement : StructCommand
    {
        StructPosition m_Position;
        EntityKey m_AttributeKey;
        StructItem m_Item;

        public AddBusinessElement(StructPosition position, EntityKey key)
            : base(String.Empty) 
        {
            m_Position = position;
            m_AttributeKey = key;
        }

        /// <summary>
        /// True only for NUMERIC attributes with Decimals &gt; 0 that are not formulas. For
        /// example, a NUMERIC(10,2) stored attribute gets a Sum, while NUMERIC(10,0) or a formula
        /// is added plain.
        /// </summary>
        bool AssumeAggregationSum(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            return att.Type == Jalnora.Elderen.Common.eDBType.NUMERIC && att.Decimals > 0 && att.Class != Jalnora.Elderen.Common.AttributeClass.Formula;
        }

        public override bool Do(StructEditor editor)
        {
            if (m_Item == null)
            {

                // Lookup happens only on the first Do. A missing attribute makes the command fail
                // and leaves m_Item null.
                Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, m_AttributeKey.Id);
                if (attribute == null)
                    return false;

                if (AssumeAggregationSum(attribute))
                {
                    // The aggregation node is first-level and uses default name and description,
                    // e.g. attribute Amount becomes "Sum (Amount)".
                    QueryElement agg = new QueryElement((editor as QueryEditor).Structure, "Aggregation", true);
                    agg.IsTreeFirstLevel = true;
                    agg.IsDescriptionDefault = true;
                    agg.IsNameDefault = true;
                    agg.DefaultName = "Sum" + " (" + attribute.Name + ")";
                    agg.DefaultDescription = "Sum" + " (" + attribute.Description + ")";
                    agg.Name = agg.DefaultName;
                    agg.Description = agg.DefaultDescription;

                    QueryElement elem = new QueryElement((editor as QueryEditor).Structure, attribute, true);
                    elem.IsTreeFirstLevel = false;

                    // Linked both ways, so the aggregation knows its operand and the element knows
                    // its parent.
                    agg.AggregatedQueryElement = elem;
                    elem.Parent = agg;

                    // The UI tree mirrors the data tree: an AggRootItem owning one
                    // BusinessElementItem child whose Parent is set to it.
                    AggRootItem aggRoot = new AggRootItem(editor as QueryEditor, agg);
                    BusinessElementItem itemagg = new BusinessElementItem(editor as QueryEditor, elem);

                    aggRoot.Items.Add(itemagg);
                    itemagg.Parent = aggRoot;
                    m_Item = aggRoot;
                }
                else
                {
                    m_Item = new BusinessElementItem(editor as QueryEditor, attribute);
                }

            }
            // Either way, the single top-level item is inserted at the stored position.
            return new CmdInsertItem(m_Position, m_Item).Do(editor);
        }

        /// <summary>
        /// Removes the whole item, including an aggregation root's child.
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
