/*
 * Describes a version entry for an entity inside a model: a key of model and entity, plus a
 * version id, timestamp, name, description and a Mode that starts at INSERT. EntityVersionId,
 * Timestamp, Name and Description are plain fields outside the key, so two objects with equal keys
 * can still differ in them. The constructors are protected, so callers use the
 * CreateModelEntityVersionData overloads.
 */
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	[Serializable]
	public class ModelEntityVersionData
	{
		#region Members

		protected Mode m_Mode;
		protected ModelEntityVersionKey m_Key;

		protected int m_EntityVersionId;
		protected DateTime m_Timestamp;
		protected string m_Name;
		protected string m_Description;
		#endregion Members

		#region Accessors

		/// <summary>
		/// Example: ("K", 3, 5, 9) yields model key (K, 3) and an entity key with type (K, 5) and
		/// id 9. The key carries no version number.
		/// </summary>
		public static ModelEntityVersionKey CreateKey(string kb, int modelId, int entityTypeId, int entityId)
		{
			return new ModelEntityVersionKey(new UdmModelKey(kb, modelId), new UdmEntityKey(new EntityTypeKey(kb, entityTypeId), entityId));
		}
		public string KB { get { return this.Key.UdmModelKey.KB; } }

		/// <summary>
		/// The setters change the key object in place, and replacing Key swaps all of these values
		/// together.
		/// </summary>
		public int EntityId
		{
			get { return this.Key.UdmEntityKey.Id; }
			set { this.Key.UdmEntityKey.Id = value; }
		}

		public int ModelId
		{
			get { return this.Key.UdmModelKey.Id; }
			set { this.Key.UdmModelKey.Id = value; }
		}

		public int EntityTypeId
		{
			get { return this.Key.UdmEntityKey.TypeKey.Id; }
			set { this.Key.UdmEntityKey.TypeKey.Id = value; }
		}
		#endregion Accessors

		#region Constructor's & Distructors's

		protected ModelEntityVersionData()
		{
			m_Key = new ModelEntityVersionKey();
			m_Mode = Mode.INSERT;
		}

		protected ModelEntityVersionData(ModelEntityVersionData modelEntityVersion)
		{
			// Copies every field. The key is rebuilt from the source key, so the copy holds its
			// own key object.
			this.m_Key = new ModelEntityVersionKey(modelEntityVersion.Key);
			this.m_EntityVersionId = modelEntityVersion.EntityVersionId;
			this.m_Timestamp = modelEntityVersion.Timestamp;
			this.m_Name = modelEntityVersion.Name;
			this.m_Description = modelEntityVersion.Description;
			this.m_Mode = modelEntityVersion.Mode;
		}

		/// <summary>
		/// this() creates the key first, which the two setters below need.
		/// </summary>
		protected ModelEntityVersionData(UdmModelKey udmModel, UdmEntityKey udmEntity) : this()
		{
			this.UdmModelKey = udmModel;
			this.UdmEntityKey = udmEntity;
		}

		public static ModelEntityVersionData CreateModelEntityVersionData()
		{
			return new ModelEntityVersionData();
		}

		public static ModelEntityVersionData CreateModelEntityVersionData(ModelEntityVersionData modelEntityVersion)
		{
			return new ModelEntityVersionData(modelEntityVersion);
		}

		public static ModelEntityVersionData CreateModelEntityVersionData(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			return new ModelEntityVersionData(udmModel, udmEntity);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public ModelEntityVersionKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public UdmModelKey UdmModelKey
		{
			get { return this.Key.UdmModelKey; }
			set { this.Key.UdmModelKey = value; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return this.Key.UdmEntityKey; }
			set { this.Key.UdmEntityKey = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
		}

		public int EntityVersionId
		{
			get { return this.m_EntityVersionId; }
			set { this.m_EntityVersionId = value; }
		}

		public DateTime Timestamp
		{
			get { return this.m_Timestamp; }
			set { this.m_Timestamp = value; }
		}

		public string Name
		{
			get { return this.m_Name; }
			set { this.m_Name = value; }
		}

		public string Description
		{
			get { return this.m_Description; }
			set { this.m_Description = value; }
		}
		#endregion Properties
	}
}
