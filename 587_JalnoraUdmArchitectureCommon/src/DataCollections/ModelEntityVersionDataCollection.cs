/*
 * A serializable collection of ModelEntityVersionData that SortByKey orders by model and entity
 * key.
 */
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using System;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class ModelEntityVersionDataCollection : BaseCollection<ModelEntityVersionData>
	{
		#region Public methods

		public void SortByKey()
		{
			base.Sort(delegate (ModelEntityVersionData x, ModelEntityVersionData y)
						{
							// Name, timestamp and version id are ignored here; only the keys are
							// compared, so items need one.
							return x.Key.CompareTo(y.Key);
						});
		}
		#endregion Public methods
	}
}
