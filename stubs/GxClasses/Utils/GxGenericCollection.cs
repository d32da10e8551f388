// Stand-in for GeneXus.Utils.GxGenericCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: the REST view of a collection, each item of it wrapped in its REST view T
// (a GxGenericCollectionItem of the item's type).
using System;
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public class GxGenericCollection<T> : List<T>
	{
		public GxGenericCollection()
		{
		}

		public GxGenericCollection(IGxCollection collection)
		{
			foreach (object item in collection)
				Add((T)Activator.CreateInstance(typeof(T), item));
		}

		/// <summary>
		/// Replaces the items of the collection with the data types these views wrap.
		/// </summary>
		public void LoadCollection(IGxCollection collection)
		{
			collection.Clear();
			foreach (T item in this)
				collection.Add(typeof(T).GetProperty("Sdt").GetValue(item, null));
		}
	}
}
