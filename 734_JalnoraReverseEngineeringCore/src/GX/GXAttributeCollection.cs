using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary>
	///   Collection of Attributes.
	/// </summary>
	public class GXAttributeCollection : CollectionBase
	{
		/// <summary> 
		///   Instance for GXAttributeCollection.
		/// </summary>
		public GXAttributeCollection()
		{
		}


		/// <summary> 
		///   Add method.
		/// </summary>
		public void Add(GXAttribute attribute)
		{
			// Null entries and repeated names are both accepted; nothing is checked on add.
			List.Add(attribute);
		}


        /// <summary>
        ///   Add a range of GXAttribute.
        /// </summary>
        /// <param name="attributes">Range of attributes</param>
        public void AddRange(GXAttributeCollection attributes)
        {
            // This copies references, not attributes, so the same GXAttribute ends up in both
            // collections and edits through one show in the other. Passing this collection to
            // itself throws InvalidOperationException, because the list changes while it is being
            // enumerated.
            foreach (GXAttribute att in attributes)
            {
                List.Add(att);
            }
        }


		/// <summary> 
		///   Insert method.
		/// </summary>
		public void Insert(int index,GXAttribute attribute)
		{
			List.Insert(index,attribute);
		}


		/// <summary> 
		///   Index operator. 
		/// </summary>
		public GXAttribute this[int index]
        {
            // The cast throws InvalidCastException if something other than a GXAttribute was added
            // through the untyped IList interface.
            get { return (GXAttribute)List[index]; }
			set { List[index] = value; }
        }
		

	}
}
