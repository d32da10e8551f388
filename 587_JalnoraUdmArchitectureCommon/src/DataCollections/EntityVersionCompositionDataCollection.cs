/*
 * A serializable collection of EntityVersionCompositionData with one extra operation that orders
 * items by key.
 */
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using System;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class EntityVersionCompositionDataCollection : BaseCollection<EntityVersionCompositionData>
	{
		#region Public methods

		public void SortByKey()
		{
			base.Sort(delegate (EntityVersionCompositionData x, EntityVersionCompositionData y)
			{
				// The order comes entirely from the key type's CompareTo, so items need a Key set.
				return x.Key.CompareTo(y.Key);
			});
		}
		#endregion Public methods
	}
}
