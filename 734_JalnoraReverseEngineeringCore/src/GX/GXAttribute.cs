using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary> 
	///   Represents a GeneXus Attribute. 
	/// </summary>
	public class GXAttribute
	{
        #region Properties
        /// <summary>
        /// Name starts as an empty string, never null, so callers can compare it without a null
        /// check unless they set null themselves.
        /// </summary>
        private string name;
        /// <summary> 
        ///   The name of the Attribute - <c>string</c>. 
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
		
        /// <summary>
        /// ExternalName, ColumnHeading and ColumnText have no constructor default and stay null
        /// until set.
        /// </summary>
        private string externalName;
        /// <summary>
        ///   Relational table column name - <c>string</c>
        /// </summary>
        public string ExternalName
        {
            get { return externalName; }
            set { externalName = value; }
        }

        private string columnHeading;
        /// <summary>
        ///   The column heading - <c>string</c>
        /// </summary>
        public string ColumnHeading
        {
            get { return columnHeading; }
            set { columnHeading = value; }
        }

        private string columnText;
        /// <summary>
        ///   The column text - <c>string</c>
        /// </summary>
        public string ColumnText
        {
            get { return columnText; }
            set { columnText = value; }
        }

        private string description;
        /// <summary>
        ///   The description of the Attribute - <c>string</c>
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string localDescription;
        /// <summary>
        ///   The description of the local table attribute - <c>string</c>
        /// </summary>
        public string LocalDescription
        {
            get { return localDescription; }
            set { localDescription = value; }
        }

        private GXDataType dataType;
        /// <summary>
        ///   The type and length of the Attribute - <c>GXDataType</c>
        /// </summary>
        public GXDataType DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        private bool isPrimaryKey;
        /// <summary> 
        ///   If true the Attribute is Primary Key - <c>bolean</c>
        /// </summary>
        public bool IsPrimaryKey
        {
            get { return isPrimaryKey; }
            set { isPrimaryKey = value; }
        }
		
        private bool isForeignKey;
        /// <summary> 
        ///   If true the Attribute is Foreign Key - <c>bolean</c>
        /// </summary>
        public bool IsForeignKey
        {
            get { return isForeignKey; }
            set { isForeignKey = value; }
        }

        private bool autonumber;
        /// <summary> 
        ///   If true the Attribute is AutoNumber - <c>bolean</c> 
        /// </summary>
        public bool Autonumber
        {
            get { return autonumber; }
            set { autonumber = value; }
        }

        private bool enumerated;
        /// <summary>
		///   If true the Attribute is Enumerated - <c>bolean</c>
        /// </summary>
        public bool Enumerated
        {
            get { return enumerated; }
            set { enumerated = value; }
        }

        /// <summary>
        /// EnumValues is an untyped ArrayList, so nothing here checks what kind of value goes in.
        /// The constructor gives each attribute its own empty list.
        /// </summary>
        private ArrayList enumValues;
        /// <summary>
		///   The Enumerated values - <c>ArrayList</c>
        /// </summary>
        public ArrayList EnumValues
        {
            get { return enumValues; }
            set { enumValues = value; }
        }
		
        /// <summary>
        /// ValueRange starts as an empty string rather than null.
        /// </summary>
        private string valueRange;
        /// <summary> 
        ///   Repopulate information. 
        /// </summary>
        public string ValueRange
        {
            get { return valueRange; }
            set { valueRange = value; }
        }
		
        private bool allowNulls;
        /// <summary> 
        ///   True if the attribute allow nulls - <c>bool</c>
        /// </summary>
        public bool AllowNulls
        {
            get { return allowNulls; }
            set { allowNulls = value; }
        }

        private bool loadedFormKB;
        /// <summary>
        ///   True if the attribute was loaded from the KB.
        /// </summary>
        public bool LoadedFormKB
        {
            get { return loadedFormKB; }
            set { loadedFormKB = value; }
        }

        /// <summary>
        /// Position has no constructor default, so it reads 0 until something assigns it.
        /// </summary>
        private int position;
        /// <summary>
        ///   Position of the attribute in the table definition (analyzing indexes)
        /// </summary>
        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// IsSigned starts false, and DdsType below starts null. The constructor initializes
        /// neither.
        /// </summary>
        private bool isSigned;
        public bool IsSigned
        {
            get { return isSigned; }
            set { isSigned = value; }
        }

        private string ddsType;
        public string DdsType
        {
            get { return ddsType; }
            set { ddsType = value; }
        }
        #endregion

		/// <summary> 
		///   Default constructor.
		/// </summary>
        public GXAttribute()
        {
            // Name, both descriptions and ValueRange start empty, so Equals calls on them work on
            // a freshly built attribute.
            name = "";
            description = "";
            localDescription = "";
            valueRange = "";
            loadedFormKB = false;
			
            enumValues = new ArrayList();
            // Each attribute gets its own GXDataType. An attribute whose type is never assigned
            // therefore reads as Numeric, length 4, 0 decimals.
            dataType = new GXDataType();
        }

    } // class
} // namespace
