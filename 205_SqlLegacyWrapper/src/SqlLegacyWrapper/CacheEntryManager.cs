/*
 * Holds cached attribute data for one model at a time. One dictionary maps each attribute number
 * to its subtype and class, and another maps it to a list of subtype ids. Prepare switches the
 * cache to another model by clearing both maps.
 */
using System.Collections.Generic;

namespace SqlLegacyWrapper
{
    class CacheEntryAttInfo
    {
        public int subtype;
        public byte attri_class;

        public CacheEntryAttInfo(int aSubtype, byte aAttri_class)
        {
            subtype = aSubtype;
            attri_class = aAttri_class;
        }
    }

    class CacheEntryAttSubtypes
    {
        public int AttributeId;
        public List<int> Subtypes;

        public CacheEntryAttSubtypes(int attributeId)
        {
            AttributeId = attributeId;
            Subtypes = new List<int>();
        }
    }

    class AttSubtypeCache
    {
        /// <summary>
        /// The cache starts out bound to model 0, so a first Prepare(0) leaves it as it is and
        /// returns false.
        /// </summary>
        private int ModelId = 0;
        private Dictionary<int, CacheEntryAttInfo> CacheAttInfo = new Dictionary<int, CacheEntryAttInfo>();
        private Dictionary<int, CacheEntryAttSubtypes> CacheAttSubtypes = new Dictionary<int, CacheEntryAttSubtypes>();

        /// <summary>
        /// Returns true when the model changes, after both dictionaries have been emptied. For
        /// example, Prepare(3) then Prepare(3) returns true and then false.
        /// </summary>
        private bool Prepare(int modelId)
        {
            if (ModelId != modelId)
            {
                CacheAttInfo.Clear();
                CacheAttSubtypes.Clear();
                ModelId = modelId;
                return true;
            }

            return false;
        }
    }
}
