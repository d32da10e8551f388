/*
 * Shows a pattern instance's element hierarchy as a tree control, with one node per
 * PatternInstanceElement and the element stored in the node's Tag. GenerateTree builds the whole
 * tree from the instance's root element. It subscribes each node to its element's attribute
 * changes, so UpdateNodeAppearance refreshes the caption and icon. RegenerateSubtree reconciles an
 * existing subtree with the current element children, and moves the selection when a selected node
 * goes away. Lookups find nodes by walking an element's parent chain or by a path of element
 * names. Release and ReleaseNode remove the handlers and dispose node images, and must run before
 * nodes are discarded.
 */
using Infragistics.Win.UltraWinTree;
using Jalnora.Packages.Patterns.Objects;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
namespace Jalnora.Packages.Patterns.UI.Editor
{
	internal class InstanceTreeView : GxUltraTree
	{
		private IContainer components;
		/// <summary>
		/// Caches icons by pattern definition id plus specification type name, so each icon is
		/// added only once; the images are disposed together with the control.
		/// </summary>
		private ImageList imgListNodes;

		public InstanceTreeView()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// The container takes ownership of the control, so disposing the container disposes this
		/// tree too.
		/// </summary>
		public InstanceTreeView(IContainer container)
		{
			container.Add(this);

			this.InitializeComponent();
		}

		/// <summary>
		/// The instance is taken from the first top-level node that holds an element, and stays
		/// null if the tree has no nodes; every top-level subtree is released before the instance's
		/// custom editor helper is removed.
		/// </summary>
		public void Release()
		{
			PatternBase instance = null;
			foreach (UltraTreeNode treenode in this.Nodes)
			{
				if (instance == null)
				{
					PatternInstanceElement dataNode = this.GetNodeData(treenode);
					if (dataNode != null)
					{
						instance = dataNode.Instance;
					}
				}

				this.ReleaseNode(treenode);
			}

			CustomEditorHelper.Remove(instance);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				// Releasing nodes here stops element events from reaching a disposed control; the
				// cached images are disposed after the nodes that displayed them.
				this.Release();

				foreach (Image image in this.imgListNodes.Images)
				{
					image.Dispose();
				}
				imgListNodes.Dispose();
			}

			base.Dispose(disposing);
		}

		public void GenerateTree(PatternBase instance)
		{
			// Old nodes are released before Nodes.Clear, so their PropertyValueChanged
			// subscriptions are removed.
			foreach (UltraTreeNode treenode in this.Nodes)
			{
				this.ReleaseNode(treenode);
			}
			this.Nodes.Clear();

			this.GenerateTree(instance.PatternPart.RootElement, null);
		}
		/// <summary>
		/// Depth-first: each element's node is added before its children, so nodes appear in the
		/// element's Children order, with a null parent meaning a root node.
		/// </summary>
		private UltraTreeNode GenerateTree(PatternInstanceElement data, UltraTreeNode parent)
		{
			UltraTreeNode node = this.AddTreeNode(data, parent);

			this.GenerateSubtree(data, node);

			return node;
		}
		private void GenerateSubtree(PatternInstanceElement data, UltraTreeNode node)
		{
			foreach (PatternInstanceElement child in data.Children)
			{
				this.GenerateTree(child, node);
			}
		}

		private UltraTreeNode AddTreeNode(PatternInstanceElement data, UltraTreeNode parentNode)
		{
			UltraTreeNode result = new UltraTreeNode();

			// This subscription is undone by ReleaseNode; Tag must be set before
			// UpdateNodeAppearance, which reads the element back from it.
			data.Attributes.PropertyValueChanged += new Jalnora.Common.Properties.PropertyValueChangedHandler(Element_PropertyValueChanged);

			result.Tag = data;
			this.UpdateNodeAppearance(result);

			if (parentNode != null)
			{
				parentNode.Nodes.Add(result);
			}
			else
			{
				this.Nodes.Add(result);
			}

			return result;
		}
		private void RemoveTreeNode(UltraTreeNode node)
		{
			this.ReleaseNode(node);
			node.Remove();
		}
		private void ReleaseNode(UltraTreeNode node)
		{
			// Children are released first; GetNodeData casts Tag, so every node is expected to
			// carry an element.
			foreach (UltraTreeNode child in node.Nodes)
			{
				this.ReleaseNode(child);
			}

			PatternInstanceElement element = this.GetNodeData(node);
			element.Attributes.PropertyValueChanged -= Element_PropertyValueChanged;

			node.LeftImages.Dispose();
		}

		private Image GetIcon(Specification.SpecificationType specificationType)
		{
			if (specificationType.Icon != null)
			{
				// Workaround: To prevent duplicated icons !!!
				string strKey = specificationType.PatternDefinition.Id.ToString() + specificationType.Name;

				if (!this.imgListNodes.Images.ContainsKey(strKey)) 
					this.imgListNodes.Images.Add(strKey, specificationType.Icon);
				return this.imgListNodes.Images[strKey];
			}
			// With no specification icon, the node gets no left image.
			return null;
		}
		private void Element_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			// Only changes raised by a PatternInstanceElementAttributes are handled, and nothing
			// happens if the element has no node in the tree.
			PatternInstanceElementAttributes att = e.Sender as PatternInstanceElementAttributes;
			if (att != null)
			{
				UltraTreeNode node = this.LocateNodeOfElement(att.Element);
				if (node != null)
				{
					this.UpdateNodeAppearance(node);
				}
			}
		}

		private void UpdateNodeAppearance(UltraTreeNode node)
		{
			PatternInstanceElement element = this.GetNodeData(node);
			Patterns.Custom.IPatternEditorHelper customHelper = CustomEditorHelper.HelperFor(element.Instance);

			string caption = element.Caption;
			Icon icon = element.Specification.Icon;
			Icon originalIcon = icon;
			Image image = null;
			// When the custom helper takes over, its icon is converted to a bitmap directly and is
			// disposed if the helper replaced the specification icon; otherwise the cached image
			// and the element's own caption are used.
			if (customHelper.CustomShowElement(element, ref caption, ref icon))
			{
				if (icon != null)
				{
					image = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(icon);
					if (originalIcon != icon)
					{
						// It has been instanciated in this scope -> must be disposed of
						icon.Dispose();
					}
				}
			}
			else
			{
				image = this.GetIcon(element.Specification);
			}

			node.Text = caption;

			// Clearing first keeps at most one left image across repeated updates.
			node.LeftImages.Clear();
			if (image != null)
			{
				node.LeftImages.Add(image);
			}
		}

		internal void RegenerateSubtree(PatternInstanceElement fromElement, bool doRecursively)
		{
			UltraTreeNode startingNode = null;

			// Walks up from fromElement until an element with a node is found; for a new element
			// with no node yet, its parent's node is regenerated, which creates the missing node.
			while (startingNode == null && fromElement != null)
			{
				startingNode = this.LocateNodeOfElement(fromElement);
				fromElement = fromElement.Parent;
			}

			if (startingNode != null)
			{
				this.RegenerateSubtree(startingNode, doRecursively);
			}
			else
			{
				// Last chance: try with the RooNode
				this.RegenerateSubtree(this.Nodes[0], true);
			}
		}
		/// <summary>
		/// Three passes bring the node's children in line with element.Children: create missing
		/// nodes, remove nodes whose elements are gone, then reorder so Nodes[i] matches
		/// Children[i].
		/// </summary>
		internal void RegenerateSubtree(UltraTreeNode node, bool doRecursively)
		{
			PatternInstanceElement element = this.GetNodeData(node);

			this.UpdateNodeAppearance(node);

			UltraTreeNode newSelectedNode = null;
			// Create and add new nodes
			foreach (PatternInstanceElement child in element.Children)
			{
				// If no node with this element is found, create a new node for it
				if (this.GetChildNodeOfElement(child, node.Nodes) == null)
				{
					// A new node becomes the selection candidate; with several new children, the
					// last one wins.
					newSelectedNode = this.GenerateTree(child, node);
					newSelectedNode.ExpandAll();
				}
			}

			// Remove deleted nodes
			for (int i = 0; i < node.Nodes.Count; )
			{
				UltraTreeNode child = node.Nodes[i];

				// If node's element is not in the child collection --> remove node
				if (!(element.Children.Contains(this.GetNodeData(child))))
				{
					if (this.SelectedNodes.Contains(child) || newSelectedNode == child)
					{
						child.Selected = false;

						// Set new selected node from neighbours
						if (i < node.Nodes.Count - 1)
						{
							newSelectedNode = node.Nodes[i + 1];
						}
						else if (node.Nodes.Count > 1 && i == node.Nodes.Count - 1)
						{
							newSelectedNode = node.Nodes[i - 1];
						}
						else
						{
							newSelectedNode = child.Parent;
						}
					}

					this.RemoveTreeNode(child);
				}
				else
				{
					i++;
				}
			}

			// Fix bad locations
			for (int i = 0; i < element.Children.Count; i++)
			{
				if (element.Children[i] != (this.GetNodeData(node.Nodes[i])))
				{
					var wrongLocationNode = this.GetChildNodeOfElement(element.Children[i], node.Nodes);
					if ((newSelectedNode == null) && this.SelectedNodes.Contains(wrongLocationNode))
					{
						newSelectedNode = wrongLocationNode;
					}

					node.Nodes.Remove(wrongLocationNode);
					node.Nodes.Insert(i, wrongLocationNode);
				}
			}

			foreach (UltraTreeNode child in node.Nodes)
			{
				this.UpdateNodeAppearance(node);
				if (doRecursively)
				{
					this.RegenerateSubtree(child, doRecursively);
				}
			}

			// Select new selected node if it's possible
			if (newSelectedNode != null) 
				if (this.Focused) 
					this.SingleSelectedNode = newSelectedNode;
		}

		internal UltraTreeNode SingleSelectedNode
		{
			get
			{
				if (this.SelectedNodes.Count == 1)
				{
					return (UltraTreeNode)this.SelectedNodes[0];
				}
				return null;
			}
			set
			{
				// AfterSelect is raised even for null, so listeners also see a cleared selection.
				this.SelectedNodes.Clear();

				if (value != null)
				{
					this.ActiveNode = value;
					value.Selected = true;
					value.BringIntoView();
				}
				OnAfterSelect(new SelectEventArgs(this.SelectedNodes));
			}
		}
		internal PatternInstanceElement SingleSelectedElement
		{
			get
			{
				UltraTreeNode node = this.SingleSelectedNode;
				if (node != null)
				{
					return GetNodeData(node);
				}
				return null;
			}
			set
			{
				// An element without a node leaves the selection unchanged.
				UltraTreeNode node = this.LocateNodeOfElement(value);
				if (node != null)
				{
					this.SingleSelectedNode = node;
				}
			}
		}
		internal PatternInstanceElement GetNodeData(UltraTreeNode node)
		{
			return (PatternInstanceElement)(node.Tag);
		}
		private IEnumerable<PatternInstanceElement> GetNodesData(TreeNodesCollection nodes)
		{
			List<PatternInstanceElement> result = new List<PatternInstanceElement>();
			foreach (UltraTreeNode node in nodes)
			{
				result.Add(GetNodeData(node));
			}
			return result;
		}
		private IEnumerable<PatternInstanceElement> GetNodesData(SelectedNodesCollection nodes)
		{
			// Sorting makes the returned elements follow display order rather than selection
			// order.
			nodes.SortByPosition();

			List<PatternInstanceElement> result = new List<PatternInstanceElement>();
			foreach (UltraTreeNode node in nodes)
			{
				result.Add(GetNodeData(node));
			}
			return result;
		}
		internal IEnumerable<PatternInstanceElement> GetSelectedNodesData()
		{
			return GetNodesData(this.SelectedNodes);
		}

		internal UltraTreeNode LocateNodeOfElement(PatternInstanceElement ec)
		{

			PatternInstanceElement current = ec;
			Stack<PatternInstanceElement> list = new Stack<PatternInstanceElement>();
			// The stack holds the chain from ec up to its top ancestor; popping matches each
			// element by reference among the current level's nodes, top down, and gives null at
			// the first level without a match.
			while (current != null)
			{
				list.Push(current);
				current = (PatternInstanceElement)current.Parent;
			}

			UltraTreeNode node = null;
			TreeNodesCollection nodes = this.Nodes;
			while (list.Count > 0)
			{
				current = list.Pop();
				node = GetChildNodeOfElement(current, nodes);
				if (node != null)
				{
					nodes = node.Nodes;
				}
				else
				{
					return null;
				}
			}
			return node;
		}
		private UltraTreeNode GetChildNodeOfElement(PatternInstanceElement ec, TreeNodesCollection nodeList)
		{
			foreach (UltraTreeNode actual in nodeList)
			{
				if (actual.Tag == ec)
				{
					return actual;
				}
			}
			return null;
		}
		internal UltraTreeNode LocateNodeByPath(PatternInstanceElement element)
		{
			if (this.Nodes.Count != 0)
			{
				List<string> path = element.BuildPathList(true);
				// The element supplies only its path: the root is looked up in the instance shown
				// by the first root node, and the remaining entries are followed by
				// LocateNodeByPathFrom.
				PatternInstanceElement root = this.GetNodeData(this.Nodes[0]).Instance.PatternPart.SelectSingleElement(path[0]);
				if (root != null)
				{
					UltraTreeNode rootNode = this.LocateNodeOfElement(root);
					if (rootNode != null)
					{
						path.RemoveAt(0);
						return this.LocateNodeByPathFrom(rootNode, path);
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Consumes pathList one entry per level, changing the list in place.
		/// </summary>
		private UltraTreeNode LocateNodeByPathFrom(UltraTreeNode baseNode, List<string> pathList)
		{
			if (pathList.Count == 0)
			{
				return baseNode;
			}

			PatternInstanceElement baseElement = this.GetNodeData(baseNode);
			PatternInstanceElement child = baseElement.SelectSingleElement(pathList[0]);
			
			// It could happen that this path is trying to locate an inner element which doesn't yet exist
			// eg: description role   ==  trying to locate ElementDescription.Role but Description could have no defined roles
			if (child == null)
			{
				string targetChildType = pathList[0];
				// An entry like "Role[2]" falls back to its type "Role", and the first child of
				// that type is used.
				if (targetChildType.Contains("["))
				{
					targetChildType = targetChildType.Substring(0, targetChildType.IndexOf("["));
				}
				// Choose any child with the same type
				foreach (PatternInstanceElement ec in baseElement.Children)
				{
					if (ec.Type == targetChildType)
					{
						child = ec;
						break;
					}
				}
			}

			if (child != null)
			{
				UltraTreeNode childNode = this.LocateNodeOfElement(child);
				if (childNode != null)
				{
					pathList.RemoveAt(0);
					return this.LocateNodeByPathFrom(childNode, pathList);
				}
			}
			return null;
		}

		#region Workaround - 96 DPI bug patch (Win7 Style applies)
		/// <summary>
		/// Image sizes come from the screen DPI helpers; the image list is added to components, so
		/// disposing components disposes it too.
		/// </summary>
		private void InitializeComponent()
		{
			this.LeftImagesSize = Jalnora.Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
			this.ExpansionIndicatorSize = Jalnora.Common.Helpers.GDI.ScreenDPI.ExpandableIndicatorSize;

			//Initialize components if needed
			this.components = new System.ComponentModel.Container();
			this.imgListNodes = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();

			this.imgListNodes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imgListNodes.TransparentColor = System.Drawing.Color.Transparent;

			this.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
			this.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
