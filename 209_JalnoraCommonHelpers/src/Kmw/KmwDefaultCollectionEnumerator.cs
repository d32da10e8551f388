namespace Jalnora.Common.Helpers.Kmw
{
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Gives the items of the collection value itself; a null value gives none.
	/// </summary>
	public class KmwDefaultCollectionEnumerator : KmwCollectionEnumerator
	{
		public override IEnumerable<object> GetItems(object container, object collection, SerializationContext context)
		{
			IEnumerable items = collection as IEnumerable;
			if (items == null)
				yield break;

			foreach (object item in items)
				yield return item;
		}
	}
}
