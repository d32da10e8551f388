/*
 * A modal dialog that lets the user pick elements of a pattern instance matching one child
 * specification. SelectElements builds the dialog and calls Prepare, which fills the instance
 * tree. Prepare can also expand a start position and preselect its first matching child, and it
 * greys out nodes of any other specification. The dialog returns the chosen elements after OK, or
 * null on cancel. OK, and acceptance by double-click, are allowed only when every selected node
 * matches the specification.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Packages.Patterns.UI.Resources;

namespace Jalnora.Packages.Patterns.UI.Dialogs
{
	public class SelectInstanceElementDialog : Form
	{
		private SpecificationChildElement m_SelectableChild;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblHeader;
		private Jalnora.Packages.Patterns.UI.Editor.InstanceTreeView instanceTreeView;

		public SelectInstanceElementDialog()
		{
			InitializeComponent();
		}

		public static PatternInstanceElementCollection SelectElements(PatternInstance instance, SpecificationChildElement selectableChild)
		{
			return SelectElements(instance, selectableChild, null);
		}

		/// <summary>
		/// Returns null both when the dialog is cancelled and when no selected node yields a
		/// matching element.
		/// </summary>
		public static PatternInstanceElementCollection SelectElements(PatternInstance instance, SpecificationChildElement selectableChild, PatternInstanceElement startPosition)
		{
			using (SelectInstanceElementDialog dialog = new SelectInstanceElementDialog())
			{
				dialog.Prepare(instance, selectableChild, startPosition);
				if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
					return dialog.GetSelectedElements();
				else
					return null;
			}
		}

		private void Prepare(PatternInstance instance, SpecificationChildElement selectableChild, PatternInstanceElement startPosition)
		{
			m_SelectableChild = selectableChild;

			lblHeader.Text = Messages.FormatSelectInstanceElementHeader(selectableChild.Description);

			instanceTreeView.GenerateTree(instance);

			if (startPosition != null)
			{
				UltraTreeNode foundNode = null;
				// The element object is looked up directly only when it belongs to this same
				// instance. Otherwise, or if that lookup fails, the node is found by the element's
				// path.
				if (startPosition.Instance == instance)
					foundNode = instanceTreeView.LocateNodeOfElement(startPosition);
				if (foundNode == null)
					foundNode = instanceTreeView.LocateNodeByPath(startPosition);
				if (foundNode != null)
				{
					foundNode.BringIntoView();
					foundNode.Expanded = true;
					// Only the first child whose specification matches is selected.
					foreach (UltraTreeNode subNode in foundNode.Nodes)
					{
						if (instanceTreeView.GetNodeData(subNode).ChildSpecification == m_SelectableChild)
						{
							instanceTreeView.SingleSelectedNode = subNode;
							break;
						}
					}
				}
			}

			// Colors are applied recursively from the first root node, so GenerateTree must have
			// produced at least one node.
			AdjustNodeColors(instanceTreeView.Nodes[0]);

			// Runs after any preselection, so the OK button reflects that preselection from the
			// start.
			UpdateCurrentNodesSelectable();
		}

		private PatternInstanceElementCollection GetSelectedElements()
		{
			PatternInstanceElementCollection elements = new PatternInstanceElementCollection();
			foreach (UltraTreeNode node in instanceTreeView.SelectedNodes)
			{
				PatternInstanceElement element = instanceTreeView.GetNodeData(node);
				if (element != null && element.ChildSpecification == m_SelectableChild)
					elements.Add(element);
			}

			if (elements.Count > 0)
				return elements;
			else
				return null;
		}

		private void AdjustNodeColors(UltraTreeNode node)
		{
			if (IsSelectable(node))
				node.Override.NodeAppearance.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
			else
				node.Override.NodeAppearance.ForeColor = Color.FromKnownColor(KnownColor.GrayText);

			foreach (UltraTreeNode nodeSub in node.Nodes)
				AdjustNodeColors(nodeSub);
		}

		private bool UpdateCurrentNodesSelectable()
		{
			bool selectable = false;
			// An empty selection leaves selectable false. Otherwise the value is true only if
			// IsSelectable holds for every selected node. For example, one matching node plus one
			// greyed node disables OK.
			if (instanceTreeView.SelectedNodes.Count > 0)
			{
				selectable = true;
				foreach (UltraTreeNode node in instanceTreeView.SelectedNodes)
					selectable &= IsSelectable(node);
			}

			btnOk.Enabled = selectable;

			return selectable;
		}

		private bool IsSelectable(UltraTreeNode node)
		{
			// Nodes without element data are never selectable.
			return instanceTreeView.GetNodeData(node) != null
				&& instanceTreeView.GetNodeData(node).ChildSpecification == m_SelectableChild;
		}

		private void instanceTreeView_AfterSelect(object sender, SelectEventArgs e)
		{
			UpdateCurrentNodesSelectable();
		}

		private void instanceTreeView_DoubleClick(object sender, EventArgs e)
		{
			// Double-click accepts the dialog only when the current selection is valid. Otherwise
			// it only updates the OK button.
			if (UpdateCurrentNodesSelectable())
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectInstanceElementDialog));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblHeader = new System.Windows.Forms.Label();
			this.instanceTreeView = new Jalnora.Packages.Patterns.UI.Editor.InstanceTreeView(this.components);
			((System.ComponentModel.ISupportInitialize)(this.instanceTreeView)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// lblHeader
			// 
			resources.ApplyResources(this.lblHeader, "lblHeader");
			this.lblHeader.Name = "lblHeader";
			// 
			// instanceTreeView
			// 
			resources.ApplyResources(this.instanceTreeView, "instanceTreeView");
			this.instanceTreeView.Name = "instanceTreeView";
			this.instanceTreeView.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			this.instanceTreeView.HideSelection = false;
			this.instanceTreeView.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.instanceTreeView_AfterSelect);
			this.instanceTreeView.DoubleClick += new System.EventHandler(this.instanceTreeView_DoubleClick);
			// 
			// SelectInstanceElementDialog
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.instanceTreeView);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Name = "SelectInstanceElementDialog";
			((System.ComponentModel.ISupportInitialize)(this.instanceTreeView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
