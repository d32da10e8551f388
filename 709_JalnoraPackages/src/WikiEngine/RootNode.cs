/*
 * Builds the documentation root node of the model tree; its children are a browse node and an
 * orphan documents node, and it supplies the package's "DocumContext" context menu.
 */
using System;
using System.Collections.Generic;
using Jalnora.Packages.Elderen.UI.ModelTreeNodes;
using Jalnora.Architecture.UI.Framework.Model;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Packages.WikiEngine.Resources;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.WikiEngine
{
    public class RootNode : VirtualNode
    {
        public RootNode()
            : base(Strings.Documentation, Images.Documentation, Images.Documentation, true)
        { }

        /// <summary>
        /// Adds the same two children, browse first, on every call.
        /// </summary>
        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            nodes.Add(new BrowseNode());
            nodes.Add(new OrphanDocumentsNode());
        }

        /// <summary>
        /// Left empty, so the default action on the root does nothing.
        /// </summary>
        public override void DoDefaultAction()
        {
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = Package.My.Id;
            key = "DocumContext";
            return true;
        }
    }
}
