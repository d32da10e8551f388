/*
 * Holds one entity property row: a composite EntityPropertyKey made of a model key, an entity key
 * and a property id, plus a short and a full string value and a Mode flag. Instances are built
 * only through the static CreateEntityPropertyData overloads, since all constructors are
 * protected. The id properties read and write straight through Key into its nested key objects, so
 * Key must be non-null before any of them is used.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

#pragma warning disable 1591

namespace Jalnora.Udm.Architecture.Common.DataObjects
{
	/// <summary>
	/// Summary description for EntityPropertyData
	/// </summary>
	[Serializable]

	public class EntityPropertyData
	{
		/// <summary>
		/// Uses the same kb for the model key and the entity's type key; for example CreateKey("k",
		/// 1, 2, 3, 4) gives model (k, 1), entity 3 of type (k, 2) and property 4.
		/// </summary>
		public static EntityPropertyKey CreateKey(string kb, int modelId, int entityTypeId, int entityId, int propertyId)
		{
			return new EntityPropertyKey(new UdmModelKey(kb, modelId), new Jalnora.Udm.Architecture.Common.Keys.UdmEntityKey(new EntityTypeKey(kb, entityTypeId), entityId), propertyId);
		}

		protected Mode m_Mode;

		protected EntityPropertyKey m_Key;
		protected string m_PropertyValueShort;
		protected string m_PropertyValue;

		/// <summary>
		/// Read-only and taken from the model key, not from the entity's type key, so the two KB
		/// values can differ if the keys were set separately.
		/// </summary>
		public string KB { get { return UdmModelKey.KB; } }
		public int EntityId
		{
			get { return Key.UdmEntityKey.Id; }
			set { Key.UdmEntityKey.Id = value; }
		}
		public int ModelId
		{
			get { return Key.UdmModelKey.Id; }
			set { Key.UdmModelKey.Id = value; }
		}
		public int EntityTypeId
		{
			get { return Key.UdmEntityKey.TypeKey.Id; }
			set { Key.UdmEntityKey.TypeKey.Id = value; }
		}

		protected EntityPropertyData()
		{
		  	m_Key = new EntityPropertyKey();
		  	m_Mode = Mode.Insert;
		}

		protected EntityPropertyData(EntityPropertyData entityProperty)
		{   
		  	m_Key = new EntityPropertyKey(entityProperty.Key);
		  	m_PropertyValueShort = entityProperty.PropertyValueShort;
		  	m_PropertyValue = entityProperty.PropertyValue;
		  	m_Mode = entityProperty.Mode;
		}

		/// <summary>
		/// Chains to the default constructor first so a fresh key exists and Mode is Insert before
		/// the three parts are written into it.
		/// </summary>
		protected EntityPropertyData(UdmModelKey udmModel, Jalnora.Udm.Architecture.Common.Keys.UdmEntityKey udmEntity, int propertyId): this()
		{
			UdmModelKey = udmModel;
			UdmEntityKey = udmEntity;
			PropertyId = propertyId;
		}

		public static EntityPropertyData CreateEntityPropertyData()
		{
		  	return new EntityPropertyData();
		}

		public static EntityPropertyData CreateEntityPropertyData(EntityPropertyData entityProperty)
		{
		  	return new EntityPropertyData(entityProperty);
		}

		public static EntityPropertyData CreateEntityPropertyData(UdmModelKey udmModel, UdmEntityKey udmEntity, int propertyId)
		{
		  	return new EntityPropertyData(udmModel, udmEntity, propertyId);
		}

		public EntityPropertyKey Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}
		public UdmModelKey UdmModelKey
		{
			get { return Key.UdmModelKey; }
			set { Key.UdmModelKey = value; }
		}
		public UdmEntityKey UdmEntityKey
		{
			get { return Key.UdmEntityKey; }
			set { Key.UdmEntityKey = value; }
		}
		public int PropertyId
		{
			get { return Key.PropertyId; }
			set { Key.PropertyId = value; }
		}
		public Mode Mode
		{
			get { return m_Mode; }
			set { m_Mode = value; }
		}
		/// <summary cref="IEntityProperty.PropertyValueShort">
		/// Short version of the value of this property
		/// </summary>
		public string PropertyValueShort
		{
		  	get { return m_PropertyValueShort; }
		  	set { m_PropertyValueShort = value; }
		}
		/// <summary cref="IEntityProperty.PropertyValue">
		/// Value of this property
		/// </summary>
		public string PropertyValue
		{
		  	get { return m_PropertyValue; }
		  	set { m_PropertyValue = value; }
		}
	}
}
