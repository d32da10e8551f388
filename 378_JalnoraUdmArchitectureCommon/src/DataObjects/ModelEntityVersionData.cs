/*
 * Holds a model-specific version record for an entity. ModelEntityVersionKey combines only a model
 * key and an entity key. The object carries an entity version id, a timestamp, a name, a
 * description, a parent entity type and id within the model, a user id, an attached UdmEntityData
 * and a Mode. EntityId, ModelId and EntityTypeId are settable shortcuts that change the nested key
 * objects in place. Callers build instances through the static factories and keys through
 * CreateKey.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class ModelEntityVersionData	{

		// Fields
		//
		protected Mode m_Mode;
		protected ModelEntityVersionKey m_Key;
		protected int m_EntityVersionId;
		protected DateTime m_Timestamp;
		protected string m_Name;
		protected string m_Description;
		protected int m_ModelParentEntityTypeId;
		protected int m_ModelParentEntityId;
		protected int m_ModelUserId;
		/// <summary>
		/// The attached entity record, which is read and written only through UdmEntity.
		/// </summary>
		protected UdmEntityData m_UdmEntity;

		/// <summary>
		/// The key has two parts, and the version id is not one of them; EntityVersionId is a plain
		/// field. Example: CreateKey("K", 1, 2, 3) gives model (K,1) and entity 3 of type 2.
		/// </summary>
		public static ModelEntityVersionKey CreateKey(string kb, int modelId, int entityTypeId, int entityId) {
			return new ModelEntityVersionKey(new UdmModelKey(kb, modelId),
												new UdmEntityKey(new EntityTypeKey(kb, entityTypeId), entityId));
		}

		// Properties
		//
		public string KB { 
			get {
				return Key.UdmModelKey.KB;
			}
		}

		/// <summary>
		/// Writes into Key.UdmEntityKey in place, so that entity key object must already exist.
		/// </summary>
		public int EntityId {
			get {
				return Key.UdmEntityKey.Id;
			}
			set {
				Key.UdmEntityKey.Id = value;
			}
		}

		public int ModelId {
			get {
				return Key.UdmModelKey.Id;
			}
			set {
				Key.UdmModelKey.Id = value;
			}
		}

		/// <summary>
		/// Goes through Key, then UdmEntityKey, then TypeKey, so a null at any of these steps makes
		/// both the getter and the setter throw.
		/// </summary>
		public int EntityTypeId {
			get {
				return Key.UdmEntityKey.TypeKey.Id;
			}
			set {
				Key.UdmEntityKey.TypeKey.Id = value;
			}
		}

		// Methods
		//
		protected ModelEntityVersionData(){
			m_Key = new ModelEntityVersionKey();
			m_Mode = Mode.Append;
		}

		protected ModelEntityVersionData(ModelEntityVersionData modelEntityVersion){
			// The key is rebuilt through its own constructor, then the scalar fields and Mode are
			// copied one by one.
			m_Key = new ModelEntityVersionKey(modelEntityVersion.Key);
			m_EntityVersionId = modelEntityVersion.EntityVersionId;
			m_Timestamp = modelEntityVersion.Timestamp;
			m_Name = modelEntityVersion.Name;
			m_Description = modelEntityVersion.Description;
			m_ModelParentEntityTypeId = modelEntityVersion.ModelParentEntityTypeId;
			m_ModelParentEntityId = modelEntityVersion.ModelParentEntityId;
			m_ModelUserId = modelEntityVersion.ModelUserId;
			m_Mode = modelEntityVersion.Mode;
		}

		protected ModelEntityVersionData(UdmModelKey udmModel, UdmEntityKey udmEntity) : this(){
			// this() has already created the key that these two setters write into.
			UdmModelKey = udmModel;
			UdmEntityKey = udmEntity;
		}

		public static ModelEntityVersionData CreateModelEntityVersionData(){
			return new ModelEntityVersionData();
		}

		public static ModelEntityVersionData CreateModelEntityVersionData(ModelEntityVersionData modelEntityVersion){
			return new ModelEntityVersionData(modelEntityVersion);
		}

		public static ModelEntityVersionData CreateModelEntityVersionData(UdmModelKey udmModel, UdmEntityKey udmEntity){
			return new ModelEntityVersionData(udmModel, udmEntity);
		}

		// Properties
		//
		public ModelEntityVersionKey Key {
			get {
				return m_Key;
			}
			set {
				m_Key = value;
			}
		}

		public UdmModelKey UdmModelKey {
			get {
				return Key.UdmModelKey;
			}
			set {
				Key.UdmModelKey = value;
			}
		}

		public UdmEntityKey UdmEntityKey {
			get {
				return Key.UdmEntityKey;
			}
			set {
				Key.UdmEntityKey = value;
			}
		}

		public UdmEntityData UdmEntity {
			get {
				return m_UdmEntity;
			}
			set {
				m_UdmEntity = value;
			}
		}

		public Mode Mode {
			get {
				return m_Mode;
			}
			set {
				m_Mode = value;
			}
		}

		public int EntityVersionId {
			get {
				return m_EntityVersionId;
			}
			set {
				m_EntityVersionId = value;
			}
		}

		public DateTime Timestamp {
			get {
				return m_Timestamp;
			}
			set {
				m_Timestamp = value;
			}
		}

		public string Name {
			get {
				return m_Name;
			}
			set {
				m_Name = value;
			}
		}

		public string Description {
			get {
				return m_Description;
			}
			set {
				m_Description = value;
			}
		}

		public int ModelParentEntityTypeId {
			get {
				return m_ModelParentEntityTypeId;
			}
			set {
				m_ModelParentEntityTypeId = value;
			}
		}

		public int ModelParentEntityId {
			get {
				return m_ModelParentEntityId;
			}
			set {
				m_ModelParentEntityId = value;
			}
		}

		public int ModelUserId {
			get {
				return m_ModelUserId;
			}
			set {
				m_ModelUserId = value;
			}
		}
	}
}
