/*
 * Typed CollectionBase list of GXSubTypeAttribute entries.
 */
using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
    public class GXSubTypeAttributeCollection : CollectionBase
    {
        public GXSubTypeAttributeCollection()
        {}

        public void Add(GXSubTypeAttribute attribute)
        {
            List.Add(attribute);
        }

        public void Append(GXSubTypeAttribute attribute)
        {
            // Inserting at List.Count places the item at the end, which gives the same result as
            // Add.
            List.Insert(List.Count, attribute);
        }

        public GXSubTypeAttribute this[int index]
        {
            get { return (GXSubTypeAttribute)List[index]; }
            set { List[index] = value; }
        }
    }//class
}//namespace
