using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Architecture.UI.Framework.Controls
{
    /// <summary>
    /// Gx Object Model tree
    /// </summary>
    public interface IModelTree : IToolWindow, ISelectionContainer
    {
        /// <summary>
        /// Gets the rootNode.
        /// </summary>
        /// <value>The rootNode.</value>
        IModelTreeNode RootNode { get; }

        /// <summary>
        /// Gets the selected node.
        /// </summary>
        /// <value>The selected node.</value>
        IModelTreeNode SelectedNode { get; }
        
        /// <summary>
        /// Gets the selected node.
        /// </summary>
        /// <value>The selected node.</value>
        IEnumerable<IModelTreeNode> SelectedNodes { get; }

        /// <summary>
        /// Reloads all the model trees.
        /// </summary>
        void Reload();
        
        /// <summary>
        /// Clears all the model nodes.
        /// </summary>
        void Clear();

        /// <summary>
        /// Warns the model tee node that a Node has changed is changed.
        /// </summary>
        /// <param name="sender">The sender Node.</param>
        /// <param name="eventArgs">The event args.</param>
        void OnTreeNodeChanged(object sender, TreeNodeChangedEventArgs eventArgs);

        /// <summary>
        /// Occurs when a ModelTreeNode does a default action (eg. double-click).
        /// </summary>
        event EventHandler<Architecture.UI.Framework.Packages.TreeNodeEventArgs> DoDefaultAction;

        /// <summary>
        /// Starts the label editing.
        /// </summary>
        void StartLabelEditing(Guid folderNode);

        /// <summary>
        /// Ensures the node is expanded.
        /// </summary>
        /// <param name="folderNode">The folder node.</param>
        void EnsureExpanded(Guid folderNode);

        /// <summary>
        /// Returns the extensions of the passed node.
        /// </summary>
        /// <param name="node">The node whose extensions we want.</param>
        /// <returns></returns>
        IEnumerable<IModelTreeNode> GetExtensionsFor(IModelTreeNode node);

        /// <summary>
        /// Selects the nodes.
        /// </summary>
        /// <param name="objectsToSelect">The objects to select.</param>
        /// <param name="cleanPreviousSelection">if set to <c>true</c> [clean previous selection].</param>
        /// <param name="focus"></param>
        bool SelectNodes(KBObject[] objectsToSelect, bool cleanPreviousSelection, bool focus);

        /// <summary>
        /// Selects the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="cleanPreviousSelection">if set to <c>true</c> [clean previous selection].</param>
        /// <param name="focus">if set to <c>true</c> [focus].</param>
        /// <param name="expand">if set to <c>true</c> [expand].</param>
        /// <param name="parentsPath">The parents path.</param>
        bool SelectNode(IModelTreeNode node, bool cleanPreviousSelection, bool focus, bool expand, IModelTreeNode[] parentsPath);
    }
}
