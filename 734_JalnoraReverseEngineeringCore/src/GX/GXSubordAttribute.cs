/*
 * Holds only an attribute name, which is an empty string when the default constructor is used.
 */
namespace Jalnora.ReverseEngineering.Core.GX
{
    public class GXSubordAttribute
    {
        #region Properties
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region Constructors
        public GXSubordAttribute()
        {
            name = "";
        }

        /// <summary>
        /// Stores aName as given, so passing null leaves Name null, unlike the default constructor.
        /// </summary>
        public GXSubordAttribute(string aName)
        {
            name = aName;
        }
        #endregion
    }//class
}//namespace
