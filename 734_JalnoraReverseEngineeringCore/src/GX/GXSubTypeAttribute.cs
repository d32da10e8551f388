/*
 * Pairs an attribute name with the name of its supertype attribute, for use in a GXSubTypeGroup.
 */
namespace Jalnora.ReverseEngineering.Core.GX
{
    public class GXSubTypeAttribute
    {
        #region Properties
        private string name;
        private string superType;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string SuperType
        {
            get { return superType; }
            set { superType = value; }
        }
        #endregion

        /// <summary>
        /// Leaves both names null. GXSubTypeGroup lookups call Equals on them, so they must be set
        /// before a search.
        /// </summary>
        public GXSubTypeAttribute()
        { }
    }//class
}//namespace
