/*
 * Represents one entity. UdmEntityKey holds an EntityTypeKey and an entity id, and the object adds
 * a last version id, a GUID string and a Mode. KB and TypeId are read-only and resolve through
 * TypeKey, so both need a type key to be present. The factories wrap the protected constructors.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class UdmEntityData	{

		// Fields
		//
		protected Mode m_Mode;
		protected UdmEntityKey m_Key;
		protected int m_LastVersionId;
		protected string m_GUID;

		/// <summary>
		/// Example: CreateKey("K", 2, 3) gives entity 3 of type key (K,2).
		/// </summary>
		public static UdmEntityKey CreateKey(string kb, int typeId, int entityId) {
			return new UdmEntityKey(new EntityTypeKey(kb, typeId), entityId);
		}

		// Properties
		//
		public string KB { 
			get {
				// Goes through Key and then TypeKey; the kb is stored in the type key.
				return TypeKey.KB;
			}
		}

		public int TypeId {
			get {
				return TypeKey.Id;
			}
		}

		// Methods
		//
		protected UdmEntityData(){
			m_Key = new UdmEntityKey();
			m_Mode = Mode.Append;
		}

		protected UdmEntityData(UdmEntityData udmEntity){
			m_Key = new UdmEntityKey(udmEntity.Key);
			m_LastVersionId = udmEntity.LastVersionId;
			m_GUID = udmEntity.GUID;
			m_Mode = udmEntity.Mode;
		}

		protected UdmEntityData(EntityTypeKey type) : this(){
			// Sets only the type. Id keeps the new key's starting value until it is assigned
			// through Id.
			TypeKey = type;
		}

		public static UdmEntityData CreateUdmEntityData(){
			return new UdmEntityData();
		}

		public static UdmEntityData CreateUdmEntityData(UdmEntityData udmEntity){
			return new UdmEntityData(udmEntity);
		}

		public static UdmEntityData CreateUdmEntityData(EntityTypeKey type){
			return new UdmEntityData(type);
		}

		// Properties
		//
		public UdmEntityKey Key {
			get {
				return m_Key;
			}
			set {
				m_Key = value;
			}
		}

		public EntityTypeKey TypeKey {
			get {
				return Key.TypeKey;
			}
			set {
				Key.TypeKey = value;
			}
		}

		public int Id {
			get {
				return Key.Id;
			}
			set {
				Key.Id = value;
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

		public int LastVersionId {
			get {
				return m_LastVersionId;
			}
			set {
				m_LastVersionId = value;
			}
		}

		public string GUID {
			get {
				return m_GUID;
			}
			set {
				m_GUID = value;
			}
		}
	}
}
