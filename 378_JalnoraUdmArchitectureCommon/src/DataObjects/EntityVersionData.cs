/*
 * Holds one version of an entity: its EntityVersionKey (entity key plus version id), descriptive
 * text, user id, timestamp, parent and type version ids, an optional compound version key, a
 * binary Data payload and a Properties string kept compressed in memory. Instances come only from
 * the static CreateEntityVersionData overloads, which wrap the protected constructors. KB,
 * EntityTypeId and EntityId are read-only and walk Key.UdmEntityKey, so Key and its entity key
 * must be set before they are read.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Helpers.Compression;
using Jalnora.Udm.Architecture.Common.Keys;

#pragma warning disable 1591

namespace Jalnora.Udm.Architecture.Common.DataObjects
{
	/// <summary>
	/// Summary description for EntityVersionData
	/// </summary>
	[Serializable]

	public class EntityVersionData
	{
		/// <summary>
		/// Compressed form of Properties; it is only touched through the Properties accessors,
		/// which compress on write and decompress on read.
		/// </summary>
		private BinaryStream m_CompressedProperties;
        public string KB { get { return UdmEntityKey.KB; } }
        public int EntityTypeId { get { return UdmEntityKey.TypeKey.Id; } }
        public int EntityId { get { return UdmEntityKey.Id; } }

        public string Properties
        {
            // Casting to object makes the null test a plain reference comparison, bypassing any ==
            // operator BinaryStream may define; a null stream yields null, otherwise each read
            // decompresses the whole string again.
            get { return (object)this.m_CompressedProperties == null ? null : Compressor.DecompressString(m_CompressedProperties.GetBytes()); }
            // Null is kept as null rather than compressed, so a round trip of null through
            // Properties returns null.
            set { this.m_CompressedProperties = value == null ? null : BinaryStream.FromBytes(Compressor.CompressString(value)); }
        }

		/// <summary>
		/// Builds the entity key and version id together; for example CreateKey("k", 2, 3, 5) gives
		/// version 5 of entity 3 whose type key is (k, 2).
		/// </summary>
		public static EntityVersionKey CreateKey(string kb, int entityTypeId, int entityId, int versionId)
		{
			return new EntityVersionKey(new UdmEntityKey(new EntityTypeKey(kb, entityTypeId), entityId), versionId);
		}
        
        protected Mode m_Mode;

        protected EntityVersionKey m_Key;
        protected string m_Name;
        protected string m_Description;
        protected int m_UserId;
        protected DateTime m_Timestamp;
        protected int m_ParentVersionId;
        protected EntityVersionKey m_CompoundEntityVersionKey;
        protected string m_Comment;
        protected string m_Categories;
        protected int m_TypeVersionId;
        protected BinaryStream m_Data;
        protected UdmEntityData m_UdmEntity;

        protected EntityVersionData()
		{
		  	m_Key = new EntityVersionKey();
		  	m_Mode = Mode.Insert;
		}

		protected EntityVersionData(EntityVersionData entityVersion)
		{   
		  	m_Key = new EntityVersionKey(entityVersion.Key);
		  	m_Name = entityVersion.Name;
		  	m_Description = entityVersion.Description;
		  	m_UserId = entityVersion.UserId;
		  	m_Timestamp = entityVersion.Timestamp;
		  	m_ParentVersionId = entityVersion.ParentVersionId;
            // The compound key is copied only when present, so a source without one leaves the
            // copy's key null.
            if (entityVersion.CompoundEntityVersionKey != null)
                m_CompoundEntityVersionKey = new EntityVersionKey(entityVersion.CompoundEntityVersionKey);
		  	m_Comment = entityVersion.Comment;
		  	m_Categories = entityVersion.Categories;
		  	// Goes through the property, so the text is decompressed from the source and
		  	// compressed again into this object's own stream.
		  	Properties = entityVersion.Properties;
		  	m_TypeVersionId = entityVersion.TypeVersionId;
		  	// Data is assigned as is, without the round trip Properties takes; UdmEntity is not
		  	// set here, so the copy starts without it.
		  	m_Data = entityVersion.Data;
		  	m_Mode = entityVersion.Mode;
		}

		/// <summary>
		/// Chains to the default constructor so a fresh key exists and Mode is Insert before the
		/// entity key is placed in it.
		/// </summary>
		protected EntityVersionData(UdmEntityKey udmEntity): this()
		{
			UdmEntityKey = udmEntity;
		}

		public static EntityVersionData CreateEntityVersionData()
		{
		  	return new EntityVersionData();
		}

		public static EntityVersionData CreateEntityVersionData(EntityVersionData entityVersion)
		{
		  	return new EntityVersionData(entityVersion);
		}

		public static EntityVersionData CreateEntityVersionData(UdmEntityKey udmEntity)
		{
		  	return new EntityVersionData(udmEntity);
		}

		public EntityVersionKey Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}
		public UdmEntityKey UdmEntityKey
		{
			get { return Key.UdmEntityKey; }
			set { Key.UdmEntityKey = value; }
		}
		public int Id
		{
			get { return Key.Id; }
			set { Key.Id = value; }
		}
		public UdmEntityData UdmEntity
		{
			get { return m_UdmEntity; }
			set { m_UdmEntity = value; }
		}
		public Mode Mode
		{
			get { return m_Mode; }
			set { m_Mode = value; }
		}

		/// <summary cref="IEntityVersion.Name">
		/// Name of the entity
		/// </summary>
		public string Name
		{
		  	get { return m_Name; }
		  	set { m_Name = value; }
		}
		/// <summary cref="IEntityVersion.Description">
		/// Arbitrary description of the entity
		/// </summary>
		public string Description
		{
		  	get { return m_Description; }
		  	set { m_Description = value; }
		}
		/// <summary cref="IEntityVersion.UserId">
		/// Unique user identifier of the entity
		/// </summary>
		public int UserId
		{
		  	get { return m_UserId; }
		  	set { m_UserId = value; }
		}
		/// <summary cref="IEntityVersion.Timestamp">
		/// Timestamp of the version of the parent entity
		/// </summary>
		public DateTime Timestamp
		{
		  	get { return m_Timestamp; }
		  	set { m_Timestamp = value; }
		}
		/// <summary cref="IEntityVersion.ParentVersionId">
		/// Version of which this version is derived of.
		/// </summary>
		public int ParentVersionId
		{
		  	get { return m_ParentVersionId; }
		  	set { m_ParentVersionId = value; }
		}
		/// <summary cref="IEntityVersion.CompoundEntityVersionKey">
		/// Compound entity version.
		/// </summary>
		public EntityVersionKey CompoundEntityVersionKey
		{
		  	get { return m_CompoundEntityVersionKey; }
		  	set { m_CompoundEntityVersionKey = value; }
		}
		/// <summary cref="IEntityVersion.Comment">
		/// Comment related to the entity version
		/// </summary> 
		public string Comment
		{
		  	get { return m_Comment; }
		  	set { m_Comment = value; }
		}
		/// <summary cref="IEntityVersion.Categories">
		/// Categories of the entity
		/// </summary> 
		public string Categories
		{
		  	get { return m_Categories; }
		  	set { m_Categories = value; }
		}
		/// <summary cref="IEntityVersion.TypeVersionId">
		/// Version of the type of the parent entity on which this version is based.
		/// </summary>  
		public int TypeVersionId
		{
		  	get { return m_TypeVersionId; }
		  	set { m_TypeVersionId = value; }
		}
		/// <summary cref="IEntityVersion.Data">
		/// Binary stream with the serialized version
		/// </summary> 
		public BinaryStream Data
		{
		  	get { return m_Data; }
		  	set { m_Data = value; }
		}
	}
}
