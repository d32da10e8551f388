using System;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using System.Drawing;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Controls
{
    /// <summary>
    /// A Model Trees' node.
    /// </summary>
    public interface IModelTreeNode : ICommandTarget, IComparable<IModelTreeNode>
    {
        // Display -----------------------------------------------------------

        /// <summary>
        /// Gets the text of the Node.
        /// </summary>
        string Text { get; }
        
        /// <summary>
        /// Gets the Icon used when selecting the Node.
        /// </summary>
        Icon SelectedIcon { get; }
        /// <summary>
        /// Counterpart of SelectedIcon under the LowCost name. The same LowCost pairing recurs for
        /// the unselected icon here and for the expanded, default, hot-tracking and active icons in
        /// IModelTreeNodeIconExtension, so every icon member has a matching LowCost member.
        /// </summary>
        Icon LowCostSelectedIcon { get; }
        
        /// <summary>
        /// Gets the Icon used when the Node is not selected.
        /// </summary>
        Icon UnselectedIcon { get; }
        /// <summary>
        /// LowCost counterpart of UnselectedIcon. An implementer that adds a new icon state should
        /// add both members of the pair.
        /// </summary>
        Icon LowCostUnselectedIcon { get; }

        // Data --------------------------------------------------------------
        /// <summary>
        /// Gets the data related to this node
        /// </summary>
        /// <value>The data.</value>
        object Data { get; }
        
        /// <summary>
        /// Gets the saveable node.
        /// </summary>
        /// <value>The DataToSave to ask for a Save when deleting the node.</value>
        ISaveableNodeData DataToSave { get; }
        
        /// <summary>
        /// Gets an object that will be passed when dragging this node.
        /// If the object is null, the drag won't occur.
        /// If the object implements IDataObject, it will pass it as is.
        /// If the object implements ISerializable, add it as Serialized in a new DataObject.
        /// In any other case, add it as is in a new DataObject.
        /// </summary>
        /// <value>The drag data object.</value>
        object DragDataObject { get; }

        /// <summary>
        /// Occurs when the model tree node data changes.
        /// </summary>
        event EventHandler DataChanged;

        /// <summary>
        /// Gets or sets a value indicating whether [recurrent refresh].
        /// </summary>
        /// <value><c>true</c> if [should refresh]; otherwise, <c>false</c>.</value>
        bool ShouldReload { get; set; }
        
        /// <summary>
        /// Gets a value indicating whether the node is shown in italic.
        /// </summary>
        /// <value><c>true</c> if [show italic]; otherwise, <c>false</c>.</value>
        bool ShowItalic { get; }
        
        /// <summary>
        /// Gets a value indicating whether the node is visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        bool Visible { get; }

        // DragDrop ----------------------------------------------------------
        /// <summary>
        /// Indicates if the node supports a drop of the data item.
        /// </summary>
		/// <param name="dataObject">the data</param>
        /// <returns>true if supported</returns>
        bool SupportDrop(IDataObject dataObject);

        // Hierarchy ---------------------------------------------------------
        /// <summary>
        /// Gets the nodes under this node.
        /// </summary>
        IList<IModelTreeNode> Nodes { get; }
        
        /// <summary>
        /// Gets a value indicating whether this node has children.
        /// </summary>
        /// <value><c>true</c> if this node has children; otherwise, <c>false</c>.</value>
        bool HasChildren { get; }  
      
        /// <summary>
        /// Gets a value indicating whether this node is at root level.
        /// </summary>
        /// <value><c>true</c> if this node is at root level; otherwise, <c>false</c>.</value>
        bool IsRoot { get; }

        // Selection ---------------------------------------------------------
        /// <summary>
        /// Gets a value indicating whether this node has selection checkbox.
        /// </summary>
        /// <value><c>true</c> if [has check]; otherwise, <c>false</c>.</value>
        bool HasCheck { get; }
        
        /// <summary>
        /// Gets or sets a value indicating whether this node is currently checked.
        /// </summary>
        /// <value><c>true</c> if [checked]; otherwise, <c>false</c>.</value>
        bool Checked { get; set; }

        /// <summary>
        /// Called when the node check changed, but before its new value is stored.
        /// </summary>
        /// <param name="checkStatus">The check status (0 = unchecked, 1 = checked).</param>
        /// <returns>true to accept the new value, false to refuse it.</returns>
        bool OnCheckChanging(bool checkStatus);
        
        /// <summary>
        /// Called when the node check changed.
        /// </summary>
        /// <param name="checkStatus">The check status (0 = unchecked, 1 = checked).</param>
        void OnCheckChanged(bool checkStatus);

        // Actions -----------------------------------------------------------
        /// <summary>
        /// Indicates whether the item can be removed
        /// </summary>
        /// <returns>Boolean</returns>
        bool CanRemove();
        
        /// <summary>
        /// Indicates that a context menu has been invoked for this item
        /// </summary>
        /// <param name="pt">Point.</param>		
        void OnContextMenu(Point pt);
        
        /// <summary>
        /// Indicates that the item was selected
        /// </summary>
        void OnSelected();
        	
        /// <summary>
        /// Performs the item's default action.
        /// </summary>
        void DoDefaultAction();

        /// <summary>
        /// Gets a value indicating which is the action triggered when called to "DoDefaultAction" or double-clicked.
        /// This value is used to determine when the default action might be disabled in certain scenarios, such as when
        /// there are pending background request.
        /// </summary>
        CommandKey DefaultActionCommand { get; }

        /// <summary>
        /// Indicates if a rename operation is currently permited
        /// </summary>
        /// <returns>boolean indicating that rename can take place.</returns>
        bool CanRename();

        /// <summary>
        /// Called when the node's parent changed.
        /// </summary>
        /// <param name="parentModelNode">The parent model node.</param>
        /// <returns></returns>
        bool OnParentChanged(IModelTreeNode parentModelNode);

        /// <summary>
        /// Indicates whether the user can open a selection context menu for this item.
        /// </summary>
        /// <returns>Boolean</returns>
        bool ShowContextMenuOnFrozenVersions();

        /// <summary>
        /// Gets the context menu.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        bool GetContextMenu(out Guid package, out string key);
    }

    /// <summary>
    /// A Model Trees' node.
    /// </summary>
    public interface IModelTreeNode2 : IModelTreeNode, ICommandTarget, IComparable<IModelTreeNode>
    {
        /// <summary>
        /// Gets a value indicating whether this instance can copy.
        /// </summary>
        /// <value><c>true</c> if this instance can copy; otherwise, <c>false</c>.</value>
        bool CanCopy();

        /// <summary>
        /// The opacity level for this node in the Model Tree
        /// </summary>
        /// <returns></returns>
        short GetAlphaLevel();
    }

    /// <summary>
    /// A Model Tree Node with icon extension capabilities
    /// </summary>
    public interface IModelTreeNodeIconExtension : IModelTreeNode
    {
        #region Public Properties

        /// <summary>
        /// The icon in the expanded state
        /// </summary>
        Icon ExpandedIcon { get; }

        /// <summary>
        /// The low-cost icon in the expanded state
        /// </summary>
        Icon LowCostExpandedIcon { get; }
        /// <summary>
        /// The icon in the default state
        /// </summary>
        Icon DefaultIcon { get; }

        /// <summary>
        /// The icon in the default state
        /// </summary>
        Icon LowCostDefaultIcon { get; } 

        /// <summary>
        /// The icon in the 'HotTracking' state
        /// </summary>
        Icon HotTrackingIcon { get; }
        /// <summary>
        /// The low-cost icon in the 'HotTracking' state
        /// </summary>
        Icon LowCostHotTrackingIcon { get; }
        
        /// <summary>
        /// The icon in the 'Active' state
        /// </summary>
        Icon ActiveIcon { get; }
        /// <summary>
        /// The icon in the 'Active' state
        /// </summary>
        Icon LowCostActiveIcon { get; }

        #endregion //Public Properties
    }
}
