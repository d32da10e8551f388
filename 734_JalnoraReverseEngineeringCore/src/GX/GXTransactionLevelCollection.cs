using System.Collections;
namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary> 
	///   A collection of GXLevels.
	/// </summary>
	public class GXTransactionLevelCollection : CollectionBase
	{
		/// <summary> 
		///   Default Constructor.
		/// </summary>
		public GXTransactionLevelCollection()
		{}


		/// <summary> 
		///   Add method.
		/// </summary>
		public void Add(GXTransactionLevel level)
		{
			// Order of addition is kept; it is the order the levels are enumerated in.
			List.Add(level);
		}

	
		/// <summary> 
		///   Indexer method.
		/// </summary>
		public GXTransactionLevel this[int index]
        {
            get { return (GXTransactionLevel)List[index]; }
			set { List[index] = value; }
        }
	}
}
