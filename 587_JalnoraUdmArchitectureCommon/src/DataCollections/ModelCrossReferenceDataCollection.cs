/*
 * A serializable collection of ModelCrossReferenceData with a sort that orders items by their
 * keys.
 */
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using System;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class ModelCrossReferenceDataCollection : BaseCollection<ModelCrossReferenceData>
	{
		#region Public methods

		public void SortByKey()
		{
			base.Sort(delegate (ModelCrossReferenceData x, ModelCrossReferenceData y)
			{
				// Items are compared only by Key through CompareTo, so each item needs a Key set.
				return x.Key.CompareTo(y.Key);
			});
		}
		#endregion Public methods
	}
}
