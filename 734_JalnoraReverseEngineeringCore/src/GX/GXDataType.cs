namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary> 
    ///   Data type informaiton
    /// </summary>
    public class GXDataType
    {
        #region Properties
        private string type;
        /// <summary> 
        ///   The Data type
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
		
        /// <summary>
        /// Length is a long while Decimals is an int.
        /// </summary>
        private long length;
        /// <summary>
        ///   The Data length
        /// </summary>
        public long Length
        {
            get { return length; }
            set { length = value; }
        }
		
        private int decimals;
        /// <summary>
        ///   The Data decimals
        /// </summary>
        public int Decimals
        {
            get { return decimals; }
            set { decimals = value; }
        }
        #endregion

        /// <summary> 
        ///   Default Constructor. 
        /// </summary>
        public GXDataType()
        {
            // Defaults are Numeric, length 4 and 0 decimals. Type is free text, and GXTypeToDBType
            // matches it exactly and case-sensitively, for example "Numeric" or "TimeDate".
            type = "Numeric";
            length = 4;
            decimals = 0;
        }
    }
}
