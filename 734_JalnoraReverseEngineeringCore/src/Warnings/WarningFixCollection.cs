using System.Xml.Serialization;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.Warnings
{
	/// <summary>
	/// Summary description for WarningFixCollection.
	/// </summary>
	public class WarningFixCollection : CollectionBase
	{
		/// <summary>
		/// The collection accepts any WarningFix, including null and duplicates; the indexer casts
		/// back and throws if an element of another type was stored through the non-generic list.
		/// </summary>
		public WarningFixCollection()
		{
		}
		/// <summary>
		/// Add a warning fix
		/// </summary>
		public void Add(WarningFix wrnFix)
		{
			List.Add(wrnFix);
		}

		/// <summary>
		/// Add a group of warning fixes
		/// </summary>
		public void AddRange(WarningFixCollection coll)
		{
			if (coll != null)
			{
				for (int i = 0; i < coll.Count; i++)
					List.Add(coll[i]);
			}
		}

		/// <summary>
		/// Gets or Sets a WarningFix
		/// </summary>
		public WarningFix this[int index]
		{
			get { return (WarningFix)List[index]; } 
			set { List[index] = value; }
		}

	}
}
