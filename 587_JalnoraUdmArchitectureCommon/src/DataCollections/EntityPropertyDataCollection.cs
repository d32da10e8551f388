/*
 * A serializable collection of EntityPropertyData whose SortByKey orders items by their keys.
 */
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using System;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class EntityPropertyDataCollection : BaseCollection<EntityPropertyData>
	{
		#region Public methods

		public void SortByKey()
		{
			base.Sort(delegate (EntityPropertyData x, EntityPropertyData y)
			{
				// Calls CompareTo on each item's Key, so items need a Key set.
				return x.Key.CompareTo(y.Key);
			});
		}
		#endregion Public methods
	}
}
