using Jalnora.ReverseEngineering.Config.Util;

namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary>
    ///   Abstract GXObject that has Attributes.
    /// </summary>
    public abstract class GXObjectWAttributes : GXObject
    {
        /// <summary>
        /// The base GXObject constructor runs before this one, so defaults are set first and the
        /// collection is created after.
        /// </summary>
        public GXObjectWAttributes()
        {
            attributes = new GXAttributeCollection();
        }
		
        #region Properties
        protected GXAttributeCollection attributes;
        /// <summary>
        ///   The attributes of the GXObject.
        /// </summary>
        public GXAttributeCollection Attributes
        {
            get { return attributes; }
            set { attributes = value; }
        }
        #endregion

        #region Methods
        /// <summary> 
        ///   Get attribute by name.
        /// </summary>
        public GXAttribute GetAttribute(string attName)
        {
            // The comparison goes through StringUtil.EqualsIgnoreCase, so "Code" and "CODE" match
            // the same attribute. The first match wins, and none gives null.
            foreach (GXAttribute att in attributes)
            {
                if (StringUtil.EqualsIgnoreCase(att.Name, attName))
                {
                    return att;
                }
            }
            return null;
        }
        #endregion
    } // class
} // namespace
