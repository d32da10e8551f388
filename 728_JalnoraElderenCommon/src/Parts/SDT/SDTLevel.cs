using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	/// <summary>
	/// A level of an SDT structure. Its properties (name, description, collection) live in its
	/// entity, which is saved on its own; the structure XML keeps the tree and each entity's Guid.
	/// </summary>
	[KmwElement("Level")]
	public class SDTLevel : StructureItem<SDTLevelEntity>, ISDTStructureItem
	{
		readonly SDTStructurePart m_Structure;

		public SDTLevel(SDTStructurePart part)
			: this(part, new SDTLevelEntity(part))
		{
		}

		public SDTLevel(SDTStructurePart part, SDTLevelEntity entity)
			: base(entity)
		{
			m_Structure = part;
			m_Items.DataChanged += delegate { if (m_Structure != null) m_Structure.OnDataChanged(); };
		}

		public SDTLevel(SDTStructurePart part, SDTLevelEntity entity, string name)
			: this(part, entity)
		{
			entity.Name = name;
		}

		public SDTStructurePart SDTStructure
		{
			get { return m_Structure; }
		}

		public Jalnora.Elderen.Common.Objects.SDT SDT
		{
			get { return m_Structure.SDT; }
		}

		public KBModel Model
		{
			get { return m_Structure.Model; }
		}

		public SDTLevelEntity ItemEntity
		{
			get { return m_Content; }
		}

		SDTEntity ISDTStructureItem.ItemEntity
		{
			get { return m_Content; }
		}

		public override string Name
		{
			get { return m_Content.Name; }
			set { m_Content.Name = value; }
		}

		/// <summary>
		/// The level's path from the top level, its names joined by dots (e.g. "Invoice.Lines").
		/// </summary>
		public string FullName
		{
			get { return Parent is SDTLevel ? ((SDTLevel)Parent).FullName + "." + Name : Name; }
		}

		public string Description
		{
			get { return GetPropertyValue<string>("Description"); }
			set { SetPropertyValue("Description", value); }
		}

		public bool IsCollection
		{
			get { return GetPropertyValue<bool>(SDTItemEntity.AttIsCollection.PropertyName); }
			set { SetPropertyValue(SDTItemEntity.AttIsCollection.PropertyName, value); }
		}

		public string CollectionItemName
		{
			get { return GetPropertyValue<string>("idCollectionItemName"); }
			set { SetPropertyValue("idCollectionItemName", value); }
		}

		public T GetPropertyValue<T>(string propName)
		{
			return m_Content.GetPropertyValue<T>(propName);
		}

		public void SetPropertyValue(string propName, object value)
		{
			m_Content.SetPropertyValue(propName, value);
		}

		public bool IsPropertyDefault(string propName)
		{
			return m_Content.IsPropertyDefault(propName);
		}

		public void AddLevel(SDTLevel level)
		{
			m_Items.Add(level);
		}

		/// <summary>
		/// Adds a new, empty level of that name at the end of the level and returns it.
		/// </summary>
		public SDTLevel AddLevel(string name)
		{
			SDTLevel level = new SDTLevel(SDTStructure, new SDTLevelEntity(SDTStructure), name);
			AddLevel(level);
			return level;
		}

		public void AddItem(SDTItem item)
		{
			m_Items.Add(item);
		}

		/// <summary>
		/// Adds a new member of that name and data type at the end of the level.
		/// </summary>
		public void AddItem(string name, eDBType type)
		{
			SDTItem item = new SDTItem(SDTStructure);
			item.Name = name;
			item.Type = type;
			AddItem(item);
		}

		/// <summary>
		/// The direct member (level or item) of that name, compared case-insensitively.
		/// </summary>
		public ISDTStructureItem GetItem(string name)
		{
			return m_Items.OfType<ISDTStructureItem>().FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// A level needs a name and at least one member.
		/// </summary>
		public bool ValidateData(OutputMessages output)
		{
			if (string.IsNullOrEmpty(Name))
			{
				output.Add(new OutputError(Resources.Messages.FormatTrnAttributeIsEmpty(string.Empty)));
				return false;
			}
			if (m_Items.Count == 0)
			{
				output.Add(new OutputError(Resources.Messages.FormatLevelIsEmpty(Name)));
				return false;
			}
			return true;
		}

		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement(GetTagName());
			writer.WriteAttributeString("Guid", m_Content.Guid.ToString());
			writer.WriteAttributeString("Name", Name);
			foreach (IStructureItem item in m_Items)
				item.Serialize(writer);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads the tree back: each member's entity is found by its Guid among the model's
		/// entities; a member whose entity is not found gets a new one with the stored name.
		/// </summary>
		public override void Deserialize(XmlNode node)
		{
			if (node == null)
				return;
			m_Items.Clear();
			foreach (XmlNode child in node.ChildNodes)
			{
				XmlElement element = child as XmlElement;
				if (element == null)
					continue;
				Guid guid;
				Entity entity = Guid.TryParse(element.GetAttribute("Guid"), out guid) ? Model.Objects.GetEntity(guid) : null;
				IStructureItem item;
				if (element.Name == "Level")
				{
					SDTLevel level = new SDTLevel(m_Structure, (entity as SDTLevelEntity) ?? new SDTLevelEntity(m_Structure));
					level.Deserialize(element);
					item = level;
				}
				else
					item = new SDTItem(m_Structure, (entity as SDTItemEntity) ?? new SDTItemEntity(m_Structure));
				if (entity == null)
					item.Deserialize(element);
				m_Items.Add(item);
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
