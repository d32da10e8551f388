/*
 * A serializable collection of ModelEntityHistoryData that SortByKey orders by each item's key.
 */
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using System;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class ModelEntityHistoryDataCollection : BaseCollection<ModelEntityHistoryData>
	{
		#region Public methods

		public void SortByKey()
		{
			base.Sort(delegate (ModelEntityHistoryData x, ModelEntityHistoryData y)
			{
				// Ordering comes from the key's CompareTo, and an item without a Key makes the
				// sort throw.
				return x.Key.CompareTo(y.Key);
			});
		}
		#endregion Public methods
	}
}
