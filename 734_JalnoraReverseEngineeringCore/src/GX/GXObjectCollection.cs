using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary> 
    ///   Collection of SyneNor.
    /// </summary>
    public class GXObjectCollection : CollectionBase
    {
        /// <summary> 
        ///   Default constructor.
        /// </summary>
        public GXObjectCollection()
        { }


        /// <summary> 
        ///   Add new GXObject.
        /// </summary>
        public void Add(GXObject gxObject)
        {
            // The collection mixes subtypes; use the Is* predicates or ObjPreffix to tell them
            // apart.
            List.Add(gxObject);
        }


        /// <summary>
        ///   Add range of SyneNor.
        /// </summary>
        /// <param name="objs"></param>
        public void AddRange(GXObjectCollection objs)
        {
            // Objects are shared by reference rather than copied. Passing this collection to
            // itself throws InvalidOperationException.
            foreach (GXObject o in objs)
            {
                List.Add(o);
            }
        }


        /// <summary> 
        ///   Indexer method.
        /// </summary>
        public GXObject this[int index]
        {
            // The cast throws InvalidCastException for non-GXObject entries added through IList.
            get { return (GXObject)List[index]; }
            set { List[index] = value; }
        }


    } // class
} // namespace
