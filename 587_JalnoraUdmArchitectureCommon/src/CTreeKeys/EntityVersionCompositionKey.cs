using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of a composition link: the component entity version inside the compound one.
	/// </summary>
	[Serializable]
	public class EntityVersionCompositionKey
	{
		protected EntityVersionKey m_ComponentEntityVersionKey = new EntityVersionKey();
		protected EntityVersionKey m_CompoundEntityVersionKey = new EntityVersionKey();
		public EntityVersionCompositionKey() {}

		public EntityVersionCompositionKey(EntityVersionKey componentEntityVersion, EntityVersionKey compoundEntityVersion)
		{
			m_ComponentEntityVersionKey = componentEntityVersion;
			m_CompoundEntityVersionKey = compoundEntityVersion;
		}

		public EntityVersionCompositionKey(EntityVersionCompositionKey key) : this(new EntityVersionKey(key.ComponentEntityVersionKey), new EntityVersionKey(key.CompoundEntityVersionKey)) {}

		public EntityVersionKey ComponentEntityVersionKey
		{
			get { return m_ComponentEntityVersionKey; }
			set { m_ComponentEntityVersionKey = value; }
		}

		public EntityVersionKey CompoundEntityVersionKey
		{
			get { return m_CompoundEntityVersionKey; }
			set { m_CompoundEntityVersionKey = value; }
		}
	}
}
