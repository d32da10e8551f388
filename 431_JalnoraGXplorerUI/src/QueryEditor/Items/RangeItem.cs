/*
 * Tree node wrapping one QueryRange. When the range reports an operator change, the item
 * re-publishes it as OnRangeOperatorChange and redraws its node. Assigning a new range raises
 * OnRangeDefinitionChange, stores the range and hooks its change event. The editor subscribes to
 * the item's events at construction, and RangeNameCell edits the range as text.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Errors;
using System.Windows.Forms;
using Jalnora.Common.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;


namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    internal class RangeItem : StructItem
    {
        #region EventHandlers

        public delegate void RangeOperatorChange(RangeItem sender, PropertyValueChangedArgs propertiesargs);
        public event RangeOperatorChange OnRangeOperatorChange;

        public delegate void RangeDefinitionChange(RangeItem sender, QueryRange newrange);
        public event RangeDefinitionChange OnRangeDefinitionChange;

        #endregion

        /// <summary>
        /// Only the QueryFilterRangeOperator property is forwarded; every change refreshes the
        /// node.
        /// </summary>
        private void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            string name = e.Name;
            switch (name)
            {
                case "QueryFilterRangeOperator":
                    if (OnRangeOperatorChange != null)
                        OnRangeOperatorChange(this, e);
                    break;
            }
            base.UpdateNode();
        }

        public RangeItem(QueryEditor editor)
            : this(editor, new QueryRange(editor.Structure))
        {

        }

        public RangeItem(QueryEditor editor, QueryRange data)
            : base(editor, ItemKind.RangeItem, data)
        {
            // A null range or null editor is tolerated; the hook or the subscription is simply
            // skipped.
            if (data != null)
                data.PropertyValueChanged += new PropertyValueChangedHandler(data_PropertyValueChanged);
            if (editor != null)
            {
                editor.SubscribeEvents(this);
            }
        }

        public new QueryEditor Editor
        {
            get { return (QueryEditor)base.Editor; }
        }

        public QueryRange QueryRange
        {
            get { return (QueryRange)Data; }
            // Null is ignored. Handlers receive the new range while Data still holds the old one;
            // the new range is then stored and hooked, so its later operator changes are
            // forwarded.
            set
            {
                if (value != null)
                {
                    if (OnRangeDefinitionChange != null)
                        OnRangeDefinitionChange(this, value);
                    Data = value;
                    (Data as QueryRange).PropertyValueChanged += new PropertyValueChangedHandler(data_PropertyValueChanged);
                }
            }
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "Name")
                return new RangeNameCell(this, column);
            else
                return base.CreateCell(column);
        }

        public override string GetImageKey()
        {
            return ItemImage.RangeItem;
        }

        /// <summary>
        /// A range's default insert kind is also a range item.
        /// </summary>
        public override StructItemKind GetDefaultInsertKind()
        {
            return ItemKind.RangeItem;
        }

        internal void Refresh()
        {
        }
    }
    
}
