using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

#pragma warning disable 1591

namespace Jalnora.Udm.Architecture.Common.DataObjects
{
	/// <summary>
	/// Summary description for EntityTypeData
	/// </summary>
	[Serializable]

	public class EntityTypeData
	{
		/// <summary>
		/// An entity type is identified only by kb and id.
		/// </summary>
		public static EntityTypeKey CreateKey(string kb, int id)
		{
			return new EntityTypeKey(kb, id);
		}

		protected Mode m_Mode;

		protected EntityTypeKey m_Key;
		protected string m_Name;
		protected int m_LastObjectId;
		protected string m_Namespace;
		protected int m_IsModelable;
		protected int m_IsInternalNode;

		/// <summary>
		/// New entity types start in Insert mode with an empty key.
		/// </summary>
		protected EntityTypeData()
		{
		  	m_Key = new EntityTypeKey();
		  	m_Mode = Mode.Insert;
		}

		/// <summary>
		/// Copies the key into a new object and copies the remaining fields as values. Mode is
		/// copied too, so a copy of stored data keeps its mode.
		/// </summary>
		protected EntityTypeData(EntityTypeData entityType)
		{   
		  	m_Key = new EntityTypeKey(entityType.Key);
		  	m_Name = entityType.Name;
		  	m_LastObjectId = entityType.LastObjectId;
		  	m_Namespace = entityType.Namespace;
		  	m_IsModelable = entityType.IsModelable;
		  	m_IsInternalNode = entityType.IsInternalNode;
		  	m_Mode = entityType.Mode;
		}

		/// <summary>
		/// The constructor chain sets the key first, because the KB setter writes into Key.
		/// </summary>
		protected EntityTypeData(string kB): this()
		{
			KB = kB;
		}

		public static EntityTypeData CreateEntityTypeData()
		{
		  	return new EntityTypeData();
		}

		public static EntityTypeData CreateEntityTypeData(EntityTypeData entityType)
		{
		  	return new EntityTypeData(entityType);
		}

		public static EntityTypeData CreateEntityTypeData(string kB)
		{
		  	return new EntityTypeData(kB);
		}

		public EntityTypeKey Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}
		public int Id
		{
			// Id and KB are proxies into Key. Changing them changes the key object itself.
			get { return Key.Id; }
			set { Key.Id = value; }
		}
		public string KB
		{
			get { return Key.KB; }
			set { Key.KB = value; }
		}
		public Mode Mode
		{
			get { return m_Mode; }
			set { m_Mode = value; }
		}
		/// <summary cref="IEntityType.Name">
		/// Name of this entity
		/// </summary>
		public string Name
		{
		  	get { return m_Name; }
		  	set { m_Name = value; }
		}
		/// <summary cref="IEntityType.LastObjectId">
		/// Unique integer identifier of this entity.
		/// </summary>
		public int LastObjectId
		{
		  	get { return m_LastObjectId; }
		  	set { m_LastObjectId = value; }
		}
		/// <summary cref="IEntityType.Namespace">
		/// Namespace of this entity.
		/// </summary>
		public string Namespace
		{
		  	get { return m_Namespace; }
		  	set { m_Namespace = value; }
		}
		/// <summary cref="IEntityType.IsModelable">
		/// Identifies whether this entity is modelable or not.
		/// </summary>
		public int IsModelable
		{
		  	get { return m_IsModelable; }
		  	set { m_IsModelable = value; }
		}
		/// <summary cref="IEntityType.IsInternalNode">
		/// Identifies whether this entity is internal in a structural hierarchy.
		/// </summary>
		public int IsInternalNode
		{
		  	get { return m_IsInternalNode; }
		  	set { m_IsInternalNode = value; }
		}
	}
}
