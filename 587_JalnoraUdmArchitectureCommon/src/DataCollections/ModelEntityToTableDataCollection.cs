/*
 * A serializable collection of ModelEntityToTableData with a sort that orders items by their
 * composite keys.
 */
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using System;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class ModelEntityToTableDataCollection : BaseCollection<ModelEntityToTableData>
	{
		#region Public methods

		public void SortByKey()
		{
			base.Sort(delegate (ModelEntityToTableData x, ModelEntityToTableData y)
						{
							// Compares items through Key.CompareTo alone, so every item needs a
							// Key set.
							return x.Key.CompareTo(y.Key);
						});
		}
		#endregion Public methods
	}
}
