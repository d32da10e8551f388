/*
 * Adds in-place ordering by Key to a serializable collection of UdmModelData items.
 */
using System;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Common.Collections;

namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	[Serializable]
	public class UdmModelDataCollection : BaseCollection<UdmModelData>
	{
		public void SortByKey()
		{
			// Orders items ascending, using the CompareTo of each item's Key.
			Sort((UdmModelData x, UdmModelData y) => x.Key.CompareTo(y.Key));
		}
	}
}
