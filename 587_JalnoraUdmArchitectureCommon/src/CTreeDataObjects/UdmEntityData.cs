/*
 * Holds one entity: a key of entity type and id, the id of its last version, a GUID string and a
 * Mode that starts at INSERT. Type and id live only in the key and are read and written through
 * it. Instances come from the static CreateUdmEntityData overloads.
 */
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	[Serializable]
	public class UdmEntityData
	{
		#region Members

		protected Mode m_Mode;
		protected UdmEntityKey m_Key;

		protected int m_LastVersionId;
		protected string m_GUID;
		#endregion Members

		#region Static Members

		/// <summary>
		/// Example: ("K", 5, 9) gives entity type key (K, 5) with entity id 9.
		/// </summary>
		public static UdmEntityKey CreateKey(string kb, int typeId, int entityId)
		{
			return new UdmEntityKey(new EntityTypeKey(kb, typeId), entityId);
		}
		/// <summary>
		/// Read-only shortcuts through TypeKey. They throw NullReferenceException when Key or its
		/// TypeKey is null.
		/// </summary>
		public string KB { get { return this.TypeKey.KB; } }
		public int TypeId { get { return this.TypeKey.Id; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected UdmEntityData()
		{
			m_Key = new UdmEntityKey();
			m_Mode = Mode.INSERT;
		}

		protected UdmEntityData(UdmEntityData udmEntity)
		{
			// The copy rebuilds its key from the source key and takes the other fields as they
			// are.
			this.m_Key = new UdmEntityKey(udmEntity.Key);
			this.m_LastVersionId = udmEntity.LastVersionId;
			this.m_GUID = udmEntity.GUID;

			this.m_Mode = udmEntity.Mode;
		}

		/// <summary>
		/// this() builds the key before TypeKey writes into it. The entity id keeps whatever the
		/// new key holds.
		/// </summary>
		protected UdmEntityData(EntityTypeKey type) : this()
		{
			this.TypeKey = type;
		}

		public static UdmEntityData CreateUdmEntityData()
		{
			return new UdmEntityData();
		}

		public static UdmEntityData CreateUdmEntityData(UdmEntityData udmEntity)
		{
			return new UdmEntityData(udmEntity);
		}

		public static UdmEntityData CreateUdmEntityData(EntityTypeKey type)
		{
			return new UdmEntityData(type);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public UdmEntityKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public EntityTypeKey TypeKey
		{
			get { return this.Key.TypeKey; }
			set { this.Key.TypeKey = value; }
		}

		public int Id
		{
			get { return this.Key.Id; }
			set { this.Key.Id = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
		}

		public int LastVersionId
		{
			get { return this.m_LastVersionId; }
			set { this.m_LastVersionId = value; }
		}

		public string GUID
		{
			get { return this.m_GUID; }
			set { this.m_GUID = value; }
		}
		#endregion Properties
	}
}
