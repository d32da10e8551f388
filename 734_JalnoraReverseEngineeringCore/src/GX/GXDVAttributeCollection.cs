using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary>
	///   Collection of GX Data View Attributes.
	/// </summary>
    public class GXDVAttributeCollection : CollectionBase
    {
		#region Constructors
		/// <summary> 
		///   Default constructor.
		/// </summary>
		public GXDVAttributeCollection()
		{}
		#endregion

		#region Methods
		/// <summary> 
		///   Add method.
		/// </summary>
		public void Add(GXDVAttribute attribute)
		{
			// Repeated names are accepted. GXDataView.GetAttribute then returns only the first of
			// them.
			List.Add(attribute);
		}
		#endregion

		#region Indexer
		/// <summary> 
		///   Index operator. 
		/// </summary>
		public GXDVAttribute this[int index]
        {
            // The cast throws InvalidCastException for entries added through the untyped IList
            // interface.
            get { return (GXDVAttribute)List[index]; }
			set { List[index] = value; }
        }
		#endregion
    }//class
}//namespace
