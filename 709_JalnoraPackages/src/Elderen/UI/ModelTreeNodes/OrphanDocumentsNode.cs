/*
 * Lists the current model's wiki pages that have no backlinks as child nodes, excluding any page
 * whose IsMain property is true. ReloadNodes builds the list, wrapping each page in a
 * DocumentNode. The group node offers no context menu, while each DocumentNode does.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.WikiEngine.Resources;
using Jalnora.Wiki.UI.Common;
using System;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class OrphanDocumentsNode : VirtualNode
    {
		public OrphanDocumentsNode(): base(Strings.OrphanDocuments, Icons.orphan, Icons.orphan, true)
        {

        }

        /// <summary>
        /// Counts only nodes already in Nodes, so the answer reflects the last reload rather than a
        /// fresh query of the model.
        /// </summary>
        public override bool HasChildren => this.Nodes.Count > 0;

        protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			// With no KB or no open model, nothing is added and the node ends up with no children.
			if (UIServices.KB != null && UIServices.KB.CurrentModel != null)
			{
				foreach (WikiPageKBObject pageObject in UIServices.KB.CurrentModel.GetObjects<WikiPageKBObject>())
				{
					// A page is listed only when both checks pass, so a linked page or a main page
					// is skipped.
					if (!WikiManager.Provider.HasBackLinks(pageObject) && !pageObject.GetPropertyValue<bool>("IsMain"))
					{
						nodes.Add(new DocumentNode(pageObject));
					}
				}
			}
		}

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			key = string.Empty;
			// Returning false with an empty key means the group node shows no context menu.
			return false;
		}
    }

    public class DocumentNode : ObjectNode
    {
        public DocumentNode(WikiPageKBObject document)
            : base(document, false)
        {

        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.IxroRen;
            // Each listed page reports the "Object" menu key under the same package as the group
            // node, and returns true so that menu is shown.
            key = "Object";
            return true;
        }
    }
}
