/*
 * Composition collection tied to one component entity version: after the base add logic, an added
 * composition whose component version key differs is pointed at that version, and ones that
 * already match are left untouched.
 */
using System;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedEntityVersionCompositionCollection : EntityVersionCompositionCollection
	{
		IEntityVersion m_ComponentEntityVersion;

		public OwnedEntityVersionCompositionCollection(IEntityVersion componentEntityVersion)
		{
			m_ComponentEntityVersion = componentEntityVersion;
		}

		protected override void OnItemAdded(IEntityVersionComposition entityVersionComposition)
		{
			base.OnItemAdded(entityVersionComposition);
			if (entityVersionComposition.ComponentEntityVersionKey != m_ComponentEntityVersion.Key)
			{
				entityVersionComposition.ComponentEntityVersion = this.m_ComponentEntityVersion;
			}
		}
	}
}
