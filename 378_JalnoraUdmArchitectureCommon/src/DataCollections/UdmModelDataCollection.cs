/*
 * Holds serializable UdmModelData items, and SortByKey reorders them in place by ascending Key via
 * CompareTo.
 */
namespace Jalnora.Udm.Architecture.Common.DataCollections
{
	using Jalnora.Common.Collections;
	using Jalnora.Udm.Architecture.Common.DataObjects;
	using System;

	[Serializable]
	public class UdmModelDataCollection : BaseCollection<UdmModelData>
	{
		public void SortByKey()
		{
			this.Sort((x, y) => x.Key.CompareTo(y.Key));
		}
	}
}
