using System.Collections;


namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary> 
	///   Collection of indexes for a table.
	/// </summary>
	public class GXIndexCollection : CollectionBase
	{
		/// <summary> 
		///   Default constructor.
		/// </summary>
		public GXIndexCollection()
		{}


		/// <summary> 
		///   Add method.
		/// </summary>
		public void Add(GXIndex index)
		{
			// Order of addition is kept and names are not checked for duplicates, so
			// GXDataView.GetIndex returns the first of any duplicates.
			List.Add(index);
		}


		/// <summary> 
		///   Indexer method.
		/// </summary>
		public GXIndex this[int index]
        {
            get { return (GXIndex)List[index]; }
			set { List[index] = value; }
        }


	} // class
} // namespace
