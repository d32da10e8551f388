/*
 * Edits a QueryValueCollection cell of a struct grid through a DevExpress button edit whose first
 * button can be hidden with ShowButton. On activation the editor reapplies button visibility,
 * hooks the click handler, and sets the collection's Attribute from the nearest ancestor item
 * holding a QueryElement. Deactivation unhooks the handler. The visibility flag is read when the
 * repository item is created, on each activation and whenever it is set.
 */
using System;
using DevExpress.XtraEditors.Repository;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Parts;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using Jalnora.Common.Controls.Editors.ItemEditors;
using DevExpress.XtraEditors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Design;
using Jalnora.Common.Controls;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.UI.OthersEditors.QueryValueCollection
{
    public class QueryElementValueCollectionItemEditor : StructItemEditor
    {
        /// <summary>
        /// Set to true in the constructor, so the first button shows unless a caller turns it off.
        /// </summary>
        private bool m_ShowButton;
 
        public QueryElementValueCollectionItemEditor(StructEditor editor)
            : base(editor)
        {
            m_ShowButton = true;
        }

        public static string Key
        {
            get { return "QueryElementValueCollectionItemEditor"; }
        }

        public bool ShowButton
        {
            get
            {
                return m_ShowButton;
            }
            set
            {
                m_ShowButton = value;
                // Before the repository item exists there is nothing to update;
                // CreateRepositoryItem applies the flag when it builds the item.
                if (RepositoryItem != null)
                {
                    this.SetButtons(this.RepositoryItem);
                }
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemButtonEdit repoButton = new RepositoryItemButtonEdit();
            SetButtons(repoButton);
            return repoButton;
        }

        public new RepositoryItemButtonEdit RepositoryItem
        {
            get { return base.RepositoryItem as RepositoryItemButtonEdit; }
        }

        public new ButtonEdit Edit
        {
            get { return base.Edit as ButtonEdit; }
        }

        public override void ActivatingEditor(StructCell cell)
        {
            this.SetButtons(this.RepositoryItem);
            // Paired with the removal in DeactivatedEditor, so each activation adds one handler
            // that deactivation takes away.
            RepositoryItem.ButtonClick += new ButtonPressedEventHandler(RepositoryItem_ButtonClick);
            base.ActivatingEditor(cell);
            Jalnora.GXplorer.Common.Parts.QueryValueCollection queryElement = cell.Item.Data as Jalnora.GXplorer.Common.Parts.QueryValueCollection;
            queryElement.Attribute = GetAttributeParent(cell.Item);
        }

        public override void DeactivatedEditor(StructCell cell)
        {
            // A new delegate over the same instance and method compares equal, so this removes the
            // handler added on activation.
            RepositoryItem.ButtonClick -= new ButtonPressedEventHandler(RepositoryItem_ButtonClick);
            base.DeactivatedEditor(cell);
        }

        private void SetButtons(RepositoryItemButtonEdit repositoryItem)
        {
            // Only the first button is touched; with no buttons the call does nothing.
            if (repositoryItem.Buttons.Count > 0)
            {
                repositoryItem.Buttons[0].Visible = this.ShowButton;
            }
        }

        protected void RepositoryItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            object queria = base.Cell.Item.Data;
        }

        private Attribute GetAttributeParent(StructItem item)
        {
            // Otherwise recurses through item.Parent, so the first QueryElement found going upward
            // supplies the attribute.
            if (item.Data is QueryElement)
                return (item.Data as QueryElement).GetAttribute();
            return GetAttributeParent(item.Parent);
        }
    }
}
