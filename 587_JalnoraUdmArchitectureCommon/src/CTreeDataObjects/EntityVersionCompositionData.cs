using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	/// <summary>
	/// A component entity version inside a compound one; the key is all there is.
	/// </summary>
	[Serializable]
	public class EntityVersionCompositionData
	{
		#region Members

		protected Mode m_Mode;
		protected EntityVersionCompositionKey m_Key;

		#endregion Members

		#region Static Members

		public string KB { get { return this.Key.ComponentEntityVersionKey.UdmEntityKey.TypeKey.KB; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected EntityVersionCompositionData()
		{
			m_Key = new EntityVersionCompositionKey();
			m_Mode = Mode.INSERT;
		}

		protected EntityVersionCompositionData(EntityVersionCompositionData data)
		{
			this.m_Key = new EntityVersionCompositionKey(data.Key);

			this.m_Mode = data.Mode;
		}

		protected EntityVersionCompositionData(EntityVersionKey componentEntityVersion, EntityVersionKey compoundEntityVersion) : this()
		{
			this.m_Key = new EntityVersionCompositionKey(componentEntityVersion, compoundEntityVersion);
		}

		public static EntityVersionCompositionData CreateEntityVersionCompositionData()
		{
			return new EntityVersionCompositionData();
		}

		public static EntityVersionCompositionData CreateEntityVersionCompositionData(EntityVersionCompositionData data)
		{
			return new EntityVersionCompositionData(data);
		}

		public static EntityVersionCompositionData CreateEntityVersionCompositionData(EntityVersionKey componentEntityVersion, EntityVersionKey compoundEntityVersion)
		{
			return new EntityVersionCompositionData(componentEntityVersion, compoundEntityVersion);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public EntityVersionCompositionKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
		}

		public EntityVersionKey ComponentEntityVersionKey
		{
			get { return this.Key.ComponentEntityVersionKey; }
			set { this.Key.ComponentEntityVersionKey = value; }
		}

		public EntityVersionKey CompoundEntityVersionKey
		{
			get { return this.Key.CompoundEntityVersionKey; }
			set { this.Key.CompoundEntityVersionKey = value; }
		}
		#endregion Properties
	}
}
