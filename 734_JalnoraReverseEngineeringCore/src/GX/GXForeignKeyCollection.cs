/*
 * Typed CollectionBase list of GXForeignKey, which GXTable uses for its superordinate and
 * subordinate links.
 */
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
    public class GXForeignKeyCollection : CollectionBase
    {
        public void Add(GXForeignKey fk)
        {
            List.Add(fk);
        }

        public GXForeignKey this[int index]
        {
            // The cast throws InvalidCastException if another type was stored through the untyped
            // IList.
            get { return (GXForeignKey)List[index]; }
            set { List[index] = value; }
        }
    }//class
}//namespace
