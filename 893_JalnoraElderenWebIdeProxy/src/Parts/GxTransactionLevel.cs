/*
 * Wraps one level of a transaction structure, mirroring its items in a list of GxStructureItem
 * wrappers that every mutating method reloads. Attributes filters that list. The level can add or
 * remove attributes and sub-levels, or toggle which attribute describes it.
 */
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using System;
using System.Collections.Generic;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxTransactionLevel
	{
		TransactionLevel m_level;
		private PrireNorObject m_properties;
		private List<GxStructureItem> m_items = new List<GxStructureItem>();

		internal GxTransactionLevel(TransactionLevel level)
		{
            m_level = level;
			LoadLevel();
		}

		void LoadLevel()
		{
			// Rebuilt from scratch, so earlier wrappers are not refreshed.
			m_items.Clear();
			foreach (var item in m_level.Items)
			{
				m_items.Add(new GxStructureItem(item));
			}
        }

		public List<GxTransactionAttribute> Attributes
		{
			get
			{
				List<GxTransactionAttribute> m_atts = new List<GxTransactionAttribute>();
				foreach (var att in Items)
				{
					// Type 1 marks an attribute item, and a new list is built on every read.
					if (att.Type == 1)
					{
						m_atts.Add(att.Attribute);
					}
				}
				return m_atts;
			}
		}

		public GxTransactionLevel()
		{
		}
		public List<GxStructureItem> Items
		{
			get { return m_items; }
		}

		public string Name
		{
			get { return m_level.Name; }
			set { m_level.Name = value; }
		}

		public PrireNorObject Properties
		{
			get
			{
				if (m_properties == null)
				{
					m_properties = new PrireNorObject(m_level);
				}
				return m_properties;
			}
		}

		public GxStructureItem GetAttribute(int id)
		{
			return new GxStructureItem(m_level.GetAttribute(id));
		}

		public void AddAttribute(string name)
		{
			//Attribute must be created
			var att = Jalnora.Elderen.Common.Objects.Attribute.Get(m_level.Structure.Model, name);
			// A name the model doesn't know is created as a new attribute with the default data
			// type; a known one is reused.
			if (att == null)
			{
				att = new Attribute(m_level.Structure.Model);
				att.Name = name;
				Jalnora.Elderen.Common.Types.DataType.SetDefault(att);
			}

			m_level.AddAttribute(att);
			LoadLevel();
		}

		public void AddLevel(string name)
		{
			// The new level is created with this level as its parent before it is added.
			var l = new TransactionLevel(m_level);
			l.Name = name;
			m_level.AddLevel(l);
			LoadLevel();
		}

		void RemoveItem(Jalnora.Common.Helpers.Structure.IStructureItem item)
		{
			m_level.Items.Remove(item);
			LoadLevel();
		}

		public void RemoveAttribute(GxTransactionAttribute att)
		{
			RemoveItem(att.InnerTransactionAttribute);
		}

		public void RemoveLevel(GxTransactionLevel level)
		{
			// Removes only from this level's direct items, then reloads.
			RemoveItem(level.m_level);
		}

		public void ToggleDescriptionAttribute(GxTransactionAttribute att)
		{
			// If the attribute is already the description attribute it is cleared; otherwise it
			// replaces whatever attribute held that role.
			if (att.IsDescriptionAttribute)
			{
				m_level.LevelDescriptionAttribute.Attribute = null;
			}
			else
			{
				m_level.LevelDescriptionAttribute.Attribute = att.InnerTransactionAttribute;
			}
		}
	}
}
