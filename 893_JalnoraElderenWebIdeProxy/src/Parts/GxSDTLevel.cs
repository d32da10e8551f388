/*
 * Wraps one level of a structured data type and keeps a list of wrapper items that is rebuilt from
 * the underlying level whenever it changes. Nested levels are wrapped recursively through
 * GxSDTStructureItem, and GetAll walks them depth-first. The property object is created lazily
 * under the "SDTLEVEL" tag.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxSDTLevel
	{
		private SDTLevel m_level;
		private PrireNorObject m_properties;
		private List<GxSDTStructureItem> m_items = new List<GxSDTStructureItem>();

		internal GxSDTLevel(SDTLevel level)
		{
			m_level = level;
			LoadItems();
		}

		public GxSDTLevel()
		{
		}

		internal SDTLevel InnerLevel
		{
			get { return m_level; }
		}

		private void LoadItems()
		{
			// The list is rebuilt from scratch, so wrappers handed out before a change are not
			// refreshed.
			m_items.Clear();
			foreach (ISDTStructureItem baseObject in m_level.Items)
			{
				m_items.Add(new GxSDTStructureItem(baseObject));
			}
		}

		public string Name
		{
			get { return m_level.Name; }
			set { m_level.Name = value; }
		}

		public string FullName
		{
			get { return m_level.FullName; }
		}

		internal IEnumerable<GxSDTStructureItem> GetAll()
		{
			// A nested level's descendants are yielded before the level itself; root items A and
			// L{b} yield A, b, L.
			foreach (var item in m_items)
			{
				if (item.ItemType == GxSDTStructureItemType.Level)
				{
					foreach (var child in item.Level.GetAll())
					{
						yield return child;
					}
				}
				yield return item;
			}
		}

		private GxSDTStructureItem GetItem(string name)
		{
			foreach (var item in m_items)
			{
				if (item.Name == name)
				{
					return item;
				}
			}
			return null;
		}

		public GxSDTStructureItem AddMember(string name)
		{
			// New members start as NUMERIC. The list is reloaded so that the name lookup finds the
			// new wrapper, returning the first match.
			m_level.AddItem(name, eDBType.NUMERIC);
			LoadItems();
			return GetItem(name);
		}

		public List<GxSDTStructureItem> Items
		{
			get { return m_items; }
		}

		public PrireNorObject Properties
		{
			get
			{
				if (m_properties == null)
				{
					m_properties = new PrireNorObject(m_level, "SDTLEVEL");
				}
				return m_properties;
			}
		}

		public GxSDTStructureItem GetItem(GxEntityKey key)
		{
			// Searches only this level's direct items, not nested levels.
			foreach (var item in Items)
			{
				if (item.Key == key)
				{
					return item;
				}
			}
			return null;
		}

		public GxEntityKey Key
		{
			get { return new GxEntityKey(m_level.ItemEntity.Key); }
		}

		public string CollectionItemName
		{
			get{ return m_level.CollectionItemName;}
		}

		public string Description
		{
			get { return m_level.Description; }
		}

		public bool IsCollection
		{
			get { return m_level.IsCollection; }
			set { m_level.IsCollection = value; }
		}
    }
}
