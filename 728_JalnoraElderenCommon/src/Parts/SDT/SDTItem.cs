using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	/// <summary>
	/// An item of an SDT structure. Its type and other properties live in its entity
	/// (SDTItemEntity), which is saved on its own.
	/// </summary>
	[KmwElement("Item")]
	public class SDTItem : LeafItem<SDTItemEntity>, ISDTStructureItem, ITypedObject
	{
		readonly SDTStructurePart m_Structure;

		public SDTItem(SDTStructurePart part)
			: this(part, new SDTItemEntity(part))
		{
		}

		public SDTItem(SDTStructurePart part, SDTItemEntity entity)
			: base(entity)
		{
			m_Structure = part;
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

		public SDTItemEntity ItemEntity
		{
			get { return m_Content; }
		}

		public SDTItemEntity SDTItemEntity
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
		/// The member's path from the top level, as SDTLevel.FullName gives it (e.g. "Invoice.Lines.Qty").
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

		public eDBType Type
		{
			get { return m_Content.Type; }
			set { m_Content.Type = value; }
		}

		public int Length
		{
			get { return m_Content.Length; }
			set { m_Content.Length = value; }
		}

		public int Decimals
		{
			get { return m_Content.Decimals; }
			set { m_Content.Decimals = value; }
		}

		public int Id
		{
			get { return m_Content.Id; }
		}

		public bool Signed
		{
			get { return m_Content.Signed; }
			set { SetPropertyValue("Signed", value); }
		}

		public bool IsCollection
		{
			get { return m_Content.IsCollection; }
			set { m_Content.IsCollection = value; }
		}

		public CustomTypes.BasedOnReference BasedOn
		{
			get { return GetPropertyValue<CustomTypes.BasedOnReference>("idBasedOn"); }
			set { SetPropertyValue("idBasedOn", value); }
		}

		public string CollectionItemName
		{
			get { return GetPropertyValue<string>("idCollectionItemName"); }
		}

		public T GetPropertyValue<T>(string propName)
		{
			return m_Content.GetPropertyValue<T>(propName);
		}

		public void SetPropertyValue(string propName, object value)
		{
			m_Content.SetPropertyValue(propName, value);
		}

		/// <summary>
		/// An item needs a name.
		/// </summary>
		public bool ValidateData(OutputMessages output)
		{
			if (string.IsNullOrEmpty(Name))
			{
				output.Add(new OutputError(Resources.Messages.FormatTrnAttributeIsEmpty(string.Empty)));
				return false;
			}
			return true;
		}

		public override void Serialize(System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement(GetTagName());
			writer.WriteAttributeString("Guid", m_Content.Guid.ToString());
			writer.WriteAttributeString("Name", Name);
			writer.WriteEndElement();
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
