/*
 * Gives one view over a structured data type node that is either a member or a nested level.
 * m_type records which, and name, key and properties are forwarded to the matching wrapper.
 * GxSDTLevel builds these while loading its items, so nested levels are wrapped recursively.
 * InnerItem keeps the underlying node so a structure rebuild can reattach it.
 */
using Jalnora.Elderen.Common.Parts.SDT;
using System;
using Jalnora.Elderen.Common.Types;
namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxSDTStructureItem
	{
		internal readonly ISDTStructureItem InnerItem;
		private GxSDTMember m_item;
		private GxSDTLevel m_level;
		internal GxSDTStructureItemType ItemType
		{
			get { return m_type; }
		}
		private GxSDTStructureItemType m_type = GxSDTStructureItemType.Item;
		internal GxSDTStructureItem(GxSDTMember member)
		{
			m_type = GxSDTStructureItemType.Item;
			m_item = member;
			this.InnerItem = m_item.InnerItem;
		}

		internal GxSDTStructureItem(GxSDTLevel level)
		{
			m_type = GxSDTStructureItemType.Level;
			m_level = level;
			this.InnerItem = m_level.InnerLevel;
		}
		internal GxSDTStructureItem(ISDTStructureItem item)
		{
			// Anything that isn't an SDTItem is cast to SDTLevel and wrapped as a level, which
			// loads its own items recursively.
			if (item is SDTItem)
			{
				m_item = new GxSDTMember(item as SDTItem);
				m_type = GxSDTStructureItemType.Item;
			}
			else
			{
				m_level = new GxSDTLevel(item as SDTLevel);
				m_type = GxSDTStructureItemType.Level;
				
			}
			this.InnerItem = item;
			
		}

		public Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject Properties
		{
			get
			{
				if (m_type == GxSDTStructureItemType.Item)
				{
					return m_item.Properties;
				}
				return m_level.Properties; 
			}
		}

		public GxEntityKey Key
		{
			get 
			{
				if (m_type == GxSDTStructureItemType.Item)
				{
					return m_item.Key;
				}
				return m_level.Key; 
			}
		}

		/// <summary>
		/// Gets the Name of the SDT item. 
		/// </summary>
		public string Name
		{
			get 
			{
				if (m_type == GxSDTStructureItemType.Item)
				{
					return m_item.Name;
				}
				return m_level.Name; 
			}
		}

		public string FullName
		{
			get 
			{
				if (m_type == GxSDTStructureItemType.Item)
				{
					return m_item.FullName;
				}
				return m_level.FullName; 
			}
		}

		
		public GxSDTMember Member
		{
			get { return m_item; }
		}
		public GxSDTLevel Level
		{
			get { return m_level; }
		}

		/// <summary>
		/// Exposes the enum as an int: 0 for a level, 1 for a member.
		/// </summary>
		public int Type
		{
			get { return (int)m_type; }
		}

		public bool TryParseType(GxKBModel model, string expression)
		{
			// Only members carry a data type, so calling this on a level throws.
			if (ItemType != GxSDTStructureItemType.Item)
			{
				throw new NotImplementedException("SDTLevel invalid use of TryParseDataType function");
			}

			return m_item.TryParseType(model, expression);
		}
	}

	public enum GxSDTStructureItemType
	{
		Level = 0,
		Item = 1
	}
}
