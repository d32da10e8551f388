/*
 * Tree node for a list of values, backed by a QueryValueCollection. Its Name cell shows the list
 * as "Values in […]". Editing that text re-parses it into a new collection, which raises
 * OnValueCollectionChanged. Refresh rebuilds the collection by taking non-literal entries from the
 * child items in order, then rewrites the cell while the editor's event subscription is suspended.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors.Commands;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Controls.Commands;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CoreServices;
using Jalnora.GXplorer.UI.QueryEditor.Constants;
using Jalnora.GXplorer.Common.Parser;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    class ValuesRootNameCell : StructCell
    {
        public ValuesRootNameCell(ValueRoot item, StructColumn column)
            : base(item, column){}

        public new ValueRoot Item{get { return (ValueRoot)base.Item;}}
        /// <summary>
        /// Wraps a value string for display, e.g. "1,2" becomes "Values in [1,2]".
        /// </summary>
        internal static String AddShowValuesTag(String values){
            return "Values in [" + values + "]";
        }
        public override object Value
        {
            get
            {
                // A null collection shows as "Values in []".
                if (Item.ValueCollection != null)
                    return AddShowValuesTag(Item.ValueCollection.GetStrValues());
                return AddShowValuesTag(string.Empty);
            }
            set
            {
                if (value != null)
                {
                    // The trimmed text is parsed as query language against the collection's
                    // attribute. The resulting list becomes a new collection, assigned through
                    // ValueCollection so the change event fires.
                    IList<object> list = (new QueryLanguageParser(Item.Editor.Structure, ParserType.Query, false, true)).Parse(value.ToString().Trim(), (Item.Data as QueryValueCollection).Attribute);
                    Item.ValueCollection = new QueryValueCollection(Item.Editor.Structure, list);
                }
            }
        }
    }

    class ValueRoot : StructItem
    {
        public delegate void ValueCollectionChanged(ValueRoot sender, QueryValueCollection newvaluecollection);

        public ValueRoot(QueryEditor editor)
            : this(editor, new QueryValueCollection(editor.Structure, new List<object>())) { }

        public ValueRoot(QueryEditor editor, QueryValueCollection data)
            : base(editor, ItemKind.ValueRoot, data)
        {
            if (editor != null)
            {
                // The node is registered with the editor only when an editor is supplied.
                editor.SubscribeEvents(this);
            }
        }

        public event ValueCollectionChanged OnValueCollectionChanged;
    
        public new QueryEditor Editor { get { return (QueryEditor)base.Editor; } }
        public QueryValueCollection ValueCollection 
        { 
            get { 
                return (QueryValueCollection)base.Data;
            } 
            // Null is ignored. Handlers run before Data changes, so during the event the node's
            // Data is still the old collection and the argument is the new one.
            set 
            {
                if (value != null)
                {
                    if (this.OnValueCollectionChanged != null)
                    {
                        this.OnValueCollectionChanged.Invoke(this, value);
                    }

                    base.Data = value;
                }
            }
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "Name")
                return new ValuesRootNameCell(this, column);

            return base.CreateCell(column);
        }

        public override string GetImageKey()
        {
            return ItemImage.ValueRoot;
        }

        public override StructItemKind GetDefaultInsertKind()
        {
            return ItemKind.BusinessElement;
        }

        /// <summary>
        /// Literal QueryValue entries stay as they are. Each other entry is replaced, in order, by
        /// the data of the next child item. For example, [v1, X, v2, Y] becomes [v1, Items[0].Data,
        /// v2, Items[1].Data]. This requires at least one child per non-literal entry.
        /// </summary>
        internal void Refresh()
        {
            int i = 0;
            IList<object> newlist = new List<object>();

            foreach (object item in (this.Data as QueryValueCollection).ValuesCollection)
            {
                if (item is QueryValue)
                    newlist.Add((QueryValue)item);
                else
                {
                    newlist.Add(this.Items[i].Data as QueryElement);
                    i++;
                }
            }

            (this.Data as QueryValueCollection).ValuesCollection = newlist;
            // Writing the Name cell re-parses the text and assigns a new ValueCollection, firing
            // OnValueCollectionChanged. That write is bracketed by unsubscribing the node from the
            // editor and subscribing it again.
            Editor.UnSubscribeEvents(this);
            Cells["Name"].Value = ValuesRootNameCell.AddShowValuesTag(this.ValueCollection.GetStrValues());
            Editor.SubscribeEvents(this);
        }
    }
}
