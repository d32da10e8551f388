/*
 * Tree items for query parameters. A ParamterItem wraps a QueryParameter, relays changes of its
 * value as OnParameterValueChanged, and supplies an editable name cell. ParametersRootItem is the
 * container node whose children are parameters.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.UI.QueryEditor.Constants;
using Jalnora.Packages.Editors.Items;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
    /// <summary>
    /// Name column cell that reads and writes the underlying QueryParameter's Name. Written text is
    /// trimmed of surrounding whitespace.
    /// </summary>
    class ParameterNameCell : StructCell
    {
        public ParameterNameCell(ParamterItem item, StructColumn column)
            : base(item, column){}

        public new ParamterItem Item{get { return (ParamterItem)base.Item; }}
        public override object Value
        {
            get
            {
                return ((QueryParameter)Item.Data).Name;
            }
            set
            {
                ((QueryParameter)Item.Data).Name = value.ToString().Trim();
            }
        }
    }

    class ParamterItem : StructItem, ITypedItem
    {
        public ParamterItem(QueryEditor editor)
            : this(editor, new QueryParameter(editor.Structure)) { }

        public ParamterItem(QueryEditor editor, QueryParameter data)
            : base(editor, ItemKind.Parameter, data) 
        {
            // Listens to the data object so value changes can be re-raised at item level. The item
            // is also registered with the editor when one is given.
            data.QueryParameterPropertyValueChanged += new Jalnora.Common.Properties.PropertyValueChangedHandler(data_PropertyValueChanged);
            if (editor != null)
            {
                editor.SubscribeEvents(this);
            }
        }

        public event ParameterValueChanged OnParameterValueChanged;

        /// <summary>
        /// Only the "QueryParameterValue" property is forwarded. Every other property change is
        /// ignored here.
        /// </summary>
        void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            switch (e.Name)
            {
                case "QueryParameterValue":
                    if (OnParameterValueChanged != null)
                        OnParameterValueChanged.Invoke(this, e);
                    break;
                default:
                    break;
            }
        }

        public new QueryEditor Editor{ get {return (QueryEditor)base.Editor;} }

        private bool m_IsEnum;
        /// <summary>
        /// Setting the flag also refreshes the tree node so its display reflects the change.
        /// </summary>
        public bool IsEnum
        {
            get { return m_IsEnum; }
            set { m_IsEnum = value; base.UpdateNode(); }
        }

        public override string GetImageKey()
        {
            return ItemImage.Parameter;
        }

        /// <summary>
        /// The "Name" column gets the custom parameter name cell; other columns use the base cell.
        /// </summary>
        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "Name")
                return new ParameterNameCell(this, column);

            return base.CreateCell(column);
        }

        /// <summary>
        /// Exposes the parameter data as its typed object for ITypedItem.
        /// </summary>
        public Jalnora.Elderen.Common.ITypedObject TypedObject
        {
            get { return (QueryParameter)this.Data; }
        }

        public delegate void ParameterValueChanged(ParamterItem sender, PropertyValueChangedArgs propertiesargs);
    }

    /// <summary>
    /// Virtual grouping node built with the Parameters kind's id and allowed children.
    /// </summary>
    class ParametersRootItem : VirtualItem<QueryEditor>
    {
        public ParametersRootItem(QueryEditor editor)
            : base(editor, ItemKind.Parameters.Id, ItemKind.Parameters.Children) { }
    }


}
