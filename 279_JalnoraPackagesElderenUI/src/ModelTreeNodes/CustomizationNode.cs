/*
 * Folder node whose children are the nodes in the list given to its constructor, added in that
 * list's order on every reload. The list is kept by reference, so changes to it appear at the next
 * reload; the default action does nothing.
 */
using System.Collections.Generic;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Resources;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class CustomizationNode : VirtualNode
    {
        List<IModelTreeNode> m_Nodes;

        public CustomizationNode(List<IModelTreeNode> nodes)
            : base(Messages.Customization, Icons.Customization, Icons.Customization)
        {
            m_Nodes = nodes;
        }

        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            foreach (IModelTreeNode node in m_Nodes)
                nodes.Add(node);
        }

        public override void DoDefaultAction()
        {
        }
    }
}
