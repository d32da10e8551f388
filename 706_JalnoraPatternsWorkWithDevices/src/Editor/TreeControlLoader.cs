using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Mirrors the pattern elements returned by the descriptor into a tree control. Each node's Tag
	/// holds its element, so later refreshes can match nodes to elements.
	/// </summary>
	public class TreeControlLoader
	{
		GxTreeView m_Tree;
		IPatternElementFactory m_Factory;
		ITreeDescriptor m_Descriptor;

		public TreeControlLoader(GxTreeView tree,
			IPatternElementFactory factory,
			ITreeDescriptor descriptor)
		{
			m_Tree = tree;
			m_Factory = factory;
			m_Descriptor = descriptor;
		}

		/// <summary>
		/// An in-place refresh keeps the user's scroll position and node state. If any node can't
		/// be matched to an element, the whole tree is rebuilt instead.
		/// </summary>
		public void Update()
		{
			//Try to update while preserving the nodes, only if not possible reload the tree.

			if (UpdateNodes(m_Tree.Nodes, m_Descriptor.TreeRootElement))
			{
				m_Tree.ExpandAll();
			}
			else
			{
				Load();
			}
		}

		public void Load()
		{
			m_Tree.Nodes.Clear();
			// A fresh ImageList is created on every full load, so icons cached by GetImageKey only
			// last until the next Load.
			m_Tree.ImageList = new ImageList();
			m_Tree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
			m_Tree.ImageList.ImageSize = ScreenDPI.DefaultImageSize;
			AddNodes(m_Tree.Nodes, m_Descriptor.TreeRootElement);
			m_Tree.ExpandAll();
		}

		/// <summary>
		/// Update tree control structure while preserving it to avoid scrolling and collapsing
		/// </summary>
		/// <param name="parentNodes"></param>
		/// <param name="parent"></param>
		/// <returns></returns>
		public bool UpdateNodes(TreeNodeCollection parentNodes, PatternInstanceElement parent)
		{
			// This checks parent.Children, while the loop below iterates m_Descriptor.GetChildren.
			// An element with no Children loses all its nodes here.
			if (parent.Children.Count == 0)
			{
				parentNodes.Clear();
				return true;
			}	// if there are no nodes in the parent element we don't need to update it

			IDictionary<PatternInstanceElement, TreeNode> oldMap = new Dictionary<PatternInstanceElement, TreeNode>();

			//build a map of elements vs nodes
			foreach (TreeNode node in parentNodes)
			{
				PatternInstanceElement child = node.Tag as PatternInstanceElement;

				if (child == null)
				{
					// This returns false after sibling nodes may already have been changed. That
					// is harmless only because Update then falls back to Load, which clears
					// everything.
					return false;
				}	// if the node doesn't have an element, update not possible

				// Add throws if two nodes carry the same element.
				oldMap.Add(child, node);
			}

			int newIndex = 0;

			//update/create the new nodes
			foreach (PatternInstanceElement child in m_Descriptor.GetChildren(m_Factory, parent))
			{
				TreeNode node;

				if (oldMap.TryGetValue(child, out node))
				{
					//old node... do we need to update it?
					string newCaption = m_Descriptor.GetCaption(child);

					if (node.Text != newCaption)
					{
						node.Text = newCaption;
					}

					// Whatever is left in oldMap after the loop no longer has an element and is
					// removed below.
					oldMap.Remove(child);

					//recursively update child expanded elements
					if (!UpdateNodes(node.Nodes, child))
					{
						return false;
					}
				}
				else
				{
					//no child node, create one
					node = AddNode(parentNodes, child);
					// New nodes are built fully, since there is nothing to preserve under them.
					AddNodes(node.Nodes, child);
				}

				// This moves the node to its position in the descriptor's order. For example, if
				// children come as B, A and the nodes are A, B, B is moved to index 0.
				if (node.Index != newIndex)
				{
					parentNodes.Remove(node);
					parentNodes.Insert(newIndex, node);
				}

				newIndex++;
			}

			//delete obsolete nodes
			foreach (TreeNode node in oldMap.Values)
			{
				parentNodes.Remove(node);
			}

			return true;
		}

		public void AddNodes(TreeNodeCollection parentNodes, PatternInstanceElement parent)
		{
			foreach (PatternInstanceElement child in m_Descriptor.GetChildren(m_Factory, parent))
			{
				TreeNode node = AddNode(parentNodes, child);
				AddNodes(node.Nodes, child);
			}
		}

		public TreeNode AddNode(TreeNodeCollection parentNodes, PatternInstanceElement elem)
		{
			TreeNode node = parentNodes.Add(m_Descriptor.GetCaption(elem));
			TreeNode imageNode = node; imageNode.ImageKey = imageNode.SelectedImageKey = GetImageKey(elem);
			TreeNode objectNode = node; objectNode.Tag = elem;
			return node;
		}

		private string GetImageKey(PatternInstanceElement elem)
		{
			// Icons are cached per specification name, so every element sharing a specification
			// shows the same image.
			string key = elem.Specification.Name;

			if (!m_Tree.ImageList.Images.ContainsKey(key))
			{
				m_Tree.ImageList.Images.Add(key, GdiHelper.ToBitmap(elem.Specification.Icon));
			}

			return key;

		}
	}
}
