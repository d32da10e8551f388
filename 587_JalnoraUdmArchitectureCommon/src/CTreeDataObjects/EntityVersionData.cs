using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	/// <summary>
	/// One version of an entity, with its name and timestamp.
	/// </summary>
	[Serializable]
	public class EntityVersionData
	{
		#region Members

		protected Mode m_Mode;
		protected EntityVersionKey m_Key;
		protected string m_Name;
		protected DateTime m_Timestamp;
		#endregion Members

		#region Static Members

		public static EntityVersionKey CreateKey(string kb, int entityTypeId, int entityId, int versionId)
		{
			return new EntityVersionKey(new UdmEntityKey(new EntityTypeKey(kb, entityTypeId), entityId), versionId);
		}
		public string KB { get { return this.Key.UdmEntityKey.TypeKey.KB; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected EntityVersionData()
		{
			m_Key = new EntityVersionKey();
			m_Mode = Mode.INSERT;
		}

		protected EntityVersionData(EntityVersionData data)
		{
			this.m_Key = new EntityVersionKey(data.Key);
			this.m_Name = data.Name;
			this.m_Timestamp = data.Timestamp;
			this.m_Mode = data.Mode;
		}

		protected EntityVersionData(UdmEntityKey udmEntity, int id) : this()
		{
			this.m_Key = new EntityVersionKey(udmEntity, id);
		}

		public static EntityVersionData CreateEntityVersionData()
		{
			return new EntityVersionData();
		}

		public static EntityVersionData CreateEntityVersionData(EntityVersionData data)
		{
			return new EntityVersionData(data);
		}

		public static EntityVersionData CreateEntityVersionData(UdmEntityKey udmEntity, int id)
		{
			return new EntityVersionData(udmEntity, id);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public EntityVersionKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return this.Key.UdmEntityKey; }
			set { this.Key.UdmEntityKey = value; }
		}

		public int Id
		{
			get { return this.Key.Id; }
			set { this.Key.Id = value; }
		}

		public string Name
		{
			get { return this.m_Name; }
			set { this.m_Name = value; }
		}

		public DateTime Timestamp
		{
			get { return this.m_Timestamp; }
			set { this.m_Timestamp = value; }
		}
		#endregion Properties
	}
}
