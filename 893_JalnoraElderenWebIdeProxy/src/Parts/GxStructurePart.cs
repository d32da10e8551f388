/*
 * Wraps a transaction's structure part, with a root level wrapper built at construction, attribute
 * and level lookups, and a rebuild of the level tree from client tree nodes. Both attribute
 * lookups return a wrapper over null on a miss rather than null. UpdateStructure indexes the
 * existing items by name and clears every level. It then reattaches the items under a new root,
 * following the nodes' parent links.
 */
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxStructurePart : GxKBObjectPart
	{
		internal StructurePart m_structurePart;
		private GxTransactionLevel m_root;
		private GxKBObject m_owner;

		internal GxStructurePart(StructurePart part, GxKBObject owner) : base(part)
		{
			m_owner = owner;
			m_structurePart = part;
			m_root = new GxTransactionLevel(m_structurePart.Root);
		}

		public GxStructurePart() : base(null)
		{

		}

		public GxTransactionLevel Root
		{
			get { return m_root; }
		}

		public GxTransactionAttribute GetAttribute(string attName)
		{
			var att = m_structurePart.GetAttribute(attName);
			if (att != null)
			{
				return new GxTransactionAttribute(att);
			}
			// On a miss the caller gets a wrapper around null, so it must check the wrapped
			// attribute.
			var ret = new GxTransactionAttribute(null);
			return ret;
		}

		public GxTransactionAttribute GetAttributeByGuid(string guid)
		{
			foreach (var att in m_structurePart.GetAttributes())
			{
				// Compares against Guid.ToString(), the lowercase hyphenated form, so the input
				// must match that format exactly.
				if (guid == att.Guid.ToString())
				{
					return new GxTransactionAttribute(att);
				}
			}
			var ret = new GxTransactionAttribute(null);
			return ret;
		}

		public GxTransactionLevel GetLevel(string levelName)
		{
			foreach (var item in m_structurePart.GetLevels())
			{
				if (item.Name == levelName)
				{
					return new GxTransactionLevel(item);
				}
			}
			// Returns the first level whose name matches exactly, or null.
			return null;
		}

		public void UpdateStructure(List<TreeNode> newStructure)
		{
			var oldItems = new Dictionary<string, Jalnora.Common.Helpers.Structure.IStructureItem>();

			foreach (var item in m_structurePart.Root.GetAllItems<Jalnora.Common.Helpers.Structure.IStructureItem>())
			{
				// The root is left out of the index. Items are keyed by Name, so a later item with
				// the same name replaces an earlier one.
				if ((object)item != m_structurePart.Root)
				{
					oldItems[item.Name] = item;
				}
			}

			// Levels are emptied depth-first before a fresh root is created for the rebuild.
			ClearLevels(m_structurePart.Root);
			TransactionLevel newRoot = new TransactionLevel(m_structurePart);
			foreach (TreeNode child in newStructure)
			{
				child.Cascade( (currentNode) =>
				{
					// Top-level nodes go under newRoot. Any other node goes under the item named
					// by its parent node, which must be in oldItems as a TransactionLevel.
					var currentItem = oldItems[currentNode.Name];
					TransactionLevel parent;
					if (currentNode.ParentNode == null)
					{
						parent = newRoot;
					}
					else
					{
						parent = oldItems[currentNode.ParentNode.Name] as TransactionLevel;
					}

					parent.Items.Add(currentItem);
					
					return true;
				});
			}

			// The new root replaces the old one on the part, and the wrapper is rebuilt over it.
			this.m_structurePart.Root = newRoot;
			m_root = new GxTransactionLevel(newRoot);
		}


		private static void ClearLevels(TransactionLevel level)
		{
			foreach (var item in level.Levels)
			{
				ClearLevels(item);
			}
			level.Items.Clear();
		}

		public GxKBObject Owner
		{
			get { return m_owner; }
		}
	}
}
