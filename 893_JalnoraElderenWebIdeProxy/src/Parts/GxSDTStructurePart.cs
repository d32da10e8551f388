/*
 * Exposes the structure part of a structured data type, with a lazily built root wrapper and
 * lookups by full name or entity key. UpdateStructure rebuilds the item tree from a client tree.
 * It indexes the existing items by full name, empties the root and re-adds each node under its
 * parent. It then replaces the cached root wrapper.
 */
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxSDTStructurePart : GxKBObjectPart
	{
		private SDTStructurePart m_part;
		private GxSDTLevel m_root;
		private GxKBObject m_owner;

		internal GxSDTStructurePart(SDTStructurePart part, GxKBObject owner) : base(part)
		{
			m_owner = owner;
			m_part = part;
		}

		public GxSDTStructurePart() : base(null)
		{

		}

		public GxSDTLevel Root
		{
			get
			{
				if (m_root == null)
				{
					m_root = new GxSDTLevel(m_part.Root);
				}
				return m_root;
			}
		}

		public GxSDTStructureItem GetByFullName(string fullName)
		{
			// The root is checked on its own because GetAll yields only what lies beneath it.
			if (Root.FullName == fullName)
			{
				return new GxSDTStructureItem(Root);
			}

			foreach (var item in Root.GetAll())
			{
				if (item.FullName == fullName)
				{
					return item;
				}
			}
			return null;
		}

		public GxSDTStructureItem GetItem(GxEntityKey key)
		{
			if (Root.Key == key)
			{
				return new GxSDTStructureItem(Root);
			}
			// Falls through to the root level, which searches only its direct items.
			return Root.GetItem(key);
		}

		public void UpdateStructure(TreeNode root)
		{
			var oldStruct = new System.Collections.Generic.Dictionary<string, Common.Parts.SDT.ISDTStructureItem>();
			// The root is keyed by Name and everything else by FullName. Tree node names must
			// match these keys, or the dictionary indexer throws KeyNotFoundException.
			oldStruct[m_part.Root.Name] = m_part.Root;
			foreach (var item in Root.GetAll())
			{
				oldStruct[item.FullName] = item.InnerItem;
			}

			// Only the root's own list is emptied; the items stay in oldStruct to be reattached.
			m_part.Root.Items.Clear();

			foreach (var item in root.Children)
			{
				UpdateStructure(oldStruct, item);
			}
			// The root wrapper is rebuilt so that it reflects the new tree.
			m_root = new GxSDTLevel(m_part.Root);
			m_part.Dirty = true;
		}

		private void UpdateStructure(System.Collections.Generic.Dictionary<string, Common.Parts.SDT.ISDTStructureItem> oldStruct, TreeNode child)
		{
			var item = oldStruct[child.Name];

			if (item is Jalnora.Elderen.Common.Parts.SDT.SDTItem)
			{
				((Jalnora.Elderen.Common.Parts.SDT.SDTLevel)oldStruct[child.ParentNode.Name]).AddItem(item as Jalnora.Elderen.Common.Parts.SDT.SDTItem);
			}
			else if (item is Jalnora.Elderen.Common.Parts.SDT.SDTLevel)
			{
				((Jalnora.Elderen.Common.Parts.SDT.SDTLevel)oldStruct[child.ParentNode.Name]).AddLevel(item as Jalnora.Elderen.Common.Parts.SDT.SDTLevel);
			}

			// A node is attached before its children, so each child's parent is already in place.
			foreach (var item2 in child.Children)
			{
				UpdateStructure(oldStruct, item2);
			}
		}

		public GxKBObject Owner
		{
			get { return m_owner; }
		}

		public override GxEntityKey OwnerKey
		{
			get { return base.OwnerKey; }
		}
	}
}
