/*
 * A serializable collection of ModelEntityOutputData that can be sorted by each item's composite
 * key.
 */
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using System;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class ModelEntityOutputDataCollection : BaseCollection<ModelEntityOutputData>
	{
		#region Public methods

		public void SortByKey()
		{
			base.Sort(delegate (ModelEntityOutputData x, ModelEntityOutputData y)
			{
				// Payload and timestamp play no part here; only the keys are compared, so items
				// need one.
				return x.Key.CompareTo(y.Key);
			});
		}
		#endregion Public methods
	}
}
