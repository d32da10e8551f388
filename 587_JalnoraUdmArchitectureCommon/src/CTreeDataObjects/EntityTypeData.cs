using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	/// <summary>
	/// An entity type of a knowledge base, keyed by kb and id.
	/// </summary>
	[Serializable]
	public class EntityTypeData
	{
		#region Members

		protected Mode m_Mode;
		protected EntityTypeKey m_Key;
		protected string m_Name;
		#endregion Members

		#region Static Members

		public string KB { get { return this.Key.KB; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected EntityTypeData()
		{
			m_Key = new EntityTypeKey();
			m_Mode = Mode.INSERT;
		}

		protected EntityTypeData(EntityTypeData data)
		{
			this.m_Key = new EntityTypeKey(data.Key);
			this.m_Name = data.Name;
			this.m_Mode = data.Mode;
		}

		protected EntityTypeData(string kB, int id) : this()
		{
			this.m_Key = new EntityTypeKey(kB, id);
		}

		public static EntityTypeData CreateEntityTypeData()
		{
			return new EntityTypeData();
		}

		public static EntityTypeData CreateEntityTypeData(EntityTypeData data)
		{
			return new EntityTypeData(data);
		}

		public static EntityTypeData CreateEntityTypeData(string kB, int id)
		{
			return new EntityTypeData(kB, id);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public EntityTypeKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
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
		#endregion Properties
	}
}
