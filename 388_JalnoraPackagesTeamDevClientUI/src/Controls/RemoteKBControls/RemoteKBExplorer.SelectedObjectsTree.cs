/*
 * Keeps a tree of chosen KB object headers, shown either flat at the root or grouped under one
 * node per entity type. m_CurrentNodes maps object GUIDs to their nodes, and m_Parents maps type
 * descriptors to group nodes. AddNodes creates nodes for new headers and, if asked, their direct
 * children. RemoveSelected detaches nodes and drops their map entries. ChkGroupByTypeChanged
 * rebuilds the tree from m_CurrentNodes when the grouping callback's answer changes.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using EldeRen.Server.Contracts;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;

namespace Jalnora.Packages.TeamDevClient.UI.Controls.RemoteKBControls
{
	public class KBExplorerSelectedObjectsTree : KBExplorerBaseTree
	{
		/// <summary>
		/// Asked on each add and each rebuild; a null callback means no grouping.
		/// </summary>
		private Func<bool> m_IsGroupByChecked;
		/// <summary>
		/// Holds one group node per entity type, created lazily in GetParent and reused across
		/// rebuilds.
		/// </summary>
		private readonly Dictionary<KBComposableEntityDescriptor, UltraTreeNode> m_Parents = new Dictionary<KBComposableEntityDescriptor, UltraTreeNode>();

		public KBExplorerSelectedObjectsTree(ExploreServerKbTask remotekb, Func<bool> isGroupByChecked, RemoteKBExplorer parent) : base(remotekb, parent)
		{
			m_IsGroupByChecked = isGroupByChecked;
		}

		/// <summary>
		/// Yields the header behind each tracked node in dictionary order, skipping nodes whose Tag
		/// is not a header.
		/// </summary>
		public IEnumerable<HierarchicalKBObjectHeader> Objects
		{
			get
			{
				foreach (UltraTreeNode node in this.m_CurrentNodes.Values)
				{
					HierarchicalKBObjectHeader obj = node.Tag as HierarchicalKBObjectHeader;
					if (obj != null)
						yield return obj;
				}
			}
		}

		public void AddNodes(IEnumerable<HierarchicalKBObjectHeader> objs, bool addChildren)
		{
			bool avoidGrouping = m_IsGroupByChecked == null || !m_IsGroupByChecked();
			foreach (HierarchicalKBObjectHeader hierChild in objs)
			{
				// A header already present is skipped together with its children. A header with an
				// empty GUID gets no node itself, but its children may still be added.
				if (!m_CurrentNodes.ContainsKey(hierChild.Guid))
				{
					if (hierChild.Guid != Guid.Empty)
					{
						UltraTreeNode treeNode1 = CreateSingleNode(hierChild);
						AddNodeToTreeOrTypeNode(treeNode1, hierChild.Type, avoidGrouping);
					}
					if (addChildren)
					{
						// Adds only one level of children, not grandchildren.
						foreach (HierarchicalKBObjectHeader hierChildInside in hierChild.Children)
						{
							if (!m_CurrentNodes.ContainsKey(hierChildInside.Guid))
							{
								if (hierChildInside.Guid != Guid.Empty)
								{
									UltraTreeNode treeNode = CreateSingleNode(hierChildInside);
									AddNodeToTreeOrTypeNode(treeNode, hierChildInside.Type, avoidGrouping);
								}
							}
						}

					}
				}
			}
		}

		private void AddNodeToTreeOrTypeNode(UltraTreeNode node, Guid type, bool avoidGrouping)
		{
			if (avoidGrouping)
			{
				AddNodeToControlTree(node);
			}
			else
			{
				// In grouped mode the node goes under its type's group node, which is created on
				// first use.
				UltraTreeNode parent = GetParent(type);
				parent.Nodes.Add(node);
			}

		}

		public void RemoveSelected()
		{
			foreach (object selectedNode in SelectedNodes)
			{
				UltraTreeNode node = selectedNode as UltraTreeNode;
				if (node != null)
				{
					if (node.Parent != null)
					{
						node.Parent.Nodes.Remove(node);
					}
					else
					{
						gxUltraTree1.Nodes.Remove(node);
					}

					HierarchicalKBObjectHeader kbObj = node.Tag as HierarchicalKBObjectHeader;
					if (kbObj != null)
					{
						m_CurrentNodes.Remove(kbObj.Guid);
					}
					else
					{
						// For a group node, its children's entries are dropped and the group is
						// forgotten, so a later add builds a fresh group node.
						KBComposableEntityDescriptor entityDescriptor = node.Tag as KBComposableEntityDescriptor;
						if (entityDescriptor != null)
						{
							foreach (UltraTreeNode child in node.Nodes)
							{
								kbObj = child.Tag as HierarchicalKBObjectHeader;
								if (kbObj != null)
								{
									m_CurrentNodes.Remove(kbObj.Guid);
								}								
							}
							node.Nodes.Clear();
							m_Parents.Remove(entityDescriptor);
						}
					}
				}
			}
		}

		private UltraTreeNode GetParent(Guid type)
		{
			UltraTreeNode treeNode;
			KBComposableEntityDescriptor entityDescriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(type);

			if (!m_Parents.TryGetValue(entityDescriptor, out treeNode))
			{
				treeNode = new UltraTreeNode(entityDescriptor.Description);
				treeNode.Tag = entityDescriptor;
				SetIcon(treeNode, entityDescriptor.Id);

				UIServices.Environment.Invoke(() => this.gxUltraTree1.Nodes.Add(treeNode));
				m_Parents[entityDescriptor] = treeNode;
			}

			return treeNode;
		}

		public void ChkGroupByTypeChanged()
		{
			// Clears the root, then reattaches each existing group node after emptying it, and
			// re-places every tracked object node. Object nodes are moved rather than recreated,
			// so selections of objects survive a toggle.
			gxUltraTree1.Nodes.Clear();
			bool avoidGrouping = m_IsGroupByChecked == null || !m_IsGroupByChecked();
			if (!avoidGrouping)
			{
				foreach(UltraTreeNode parent in m_Parents.Values)
				{
					parent.Nodes.Clear();
					gxUltraTree1.Nodes.Add(parent);
				}
			}
			foreach(UltraTreeNode node in m_CurrentNodes.Values)
			{
				HierarchicalKBObjectHeader hKbObj = node.Tag as HierarchicalKBObjectHeader;
				AddNodeToTreeOrTypeNode(node, hKbObj.Type, avoidGrouping);
			}
		}
	}
}
