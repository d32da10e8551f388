// Stand-in for the enumerations and event argument types of Infragistics.Win.UltraWinTree
// (Infragistics4.Win.UltraWinTree.dll).
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
    public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum SortType { Default, None, Ascending, Descending }
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum TabNavigation { NextNode, NextControl }
    public enum SelectionBehavior { Default, AccessibleModifierKeys }
    public enum NodeConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset }
    public enum UltraTreeDisplayStyle { Default, Standard, WindowsVista }
    public enum NodeState { Expanded, Collapsed, Selected, Active }
    [System.Flags]
    public enum UltraTreeState { None = 0, Editing = 1, DragDropAutoExecuting = 2 }
    public class ColumnSettings
    {
        public TabNavigation TabNavigation { get; set; }
    }
    public enum NodePosition { First, Last, Next, Previous }
    public enum AllowCellEdit { Default, Disabled, ReadOnly, Full, OneClick, Inherited }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public class BeforeCheckEventArgs : CancelableNodeEventArgs
    {
        public BeforeCheckEventArgs(UltraTreeNode node, System.Windows.Forms.CheckState newValue) : base(node) { NewValue = newValue; }
        public System.Windows.Forms.CheckState NewValue { get; private set; }
    }

    public class ValidateLabelEditEventArgs : EventArgs
    {
        public ValidateLabelEditEventArgs(UltraTreeNode node, string labelEditText) { Node = node; LabelEditText = labelEditText; OriginalText = node.Text; }
        /// <summary>The node's text before the edit.</summary>
        public string OriginalText { get; private set; }
        /// <summary>Set to drop the edit: the node keeps its original text.</summary>
        public bool Cancel { get; set; }
        public UltraTreeNode Node { get; private set; }
        public string LabelEditText { get; set; }
        public bool StayInEditMode { get; set; }
    }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
    public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);
    public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);
}
