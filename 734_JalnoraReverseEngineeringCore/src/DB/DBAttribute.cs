using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// This class represents a Database attribute.
	/// </summary>
	public class DBAttribute
	{
		private int id;
		private int position;	
		private string name;
		private string columnHeading;
		private string columnText;
		private string description;
		private string externalName;
		private DBDataType type;

		// for internal use only
		private DBDataType originalType;
		private bool isPrimaryKey;
		private bool allowNulls;
		private bool autonumber;
		
		private bool enumerated;
		private ArrayList enumValues;
		private string valueRange;
		private bool isForeignKey;
		private bool loadedFormKB;
		private bool typeChangedByRule;
		private bool forcedPrimaryKey;
		private string analysisKeyName = "";
		private bool analysisIsSubtype;
		private bool isSigned;
		private string ddsType = "";

		/// <summary>
		/// All strings start empty and types start as empty DBDataType instances, so callers can
		/// compare names and types without null checks; ID stays -1 because no member here ever
		/// sets it.
		/// </summary>
		public DBAttribute()
        {
			this.id = -1;
			this.position = -1;
			this.name = "";
			this.columnHeading = "";
			this.columnText = "";
			this.description = "";
			this.externalName = "";
			this.isPrimaryKey = false;
			this.allowNulls = false;
			this.autonumber = false;
			this.enumerated = false;
			enumValues = new ArrayList();
			this.valueRange = "";
			type = new DBDataType();
			originalType = new DBDataType();
			this.isForeignKey = false;
			this.loadedFormKB = false;
			this.typeChangedByRule = false;
			this.forcedPrimaryKey = false;
		}

		/// <summary>
		/// Copies values and deep-copies both data types and the enum value list, so edits to the
		/// copy do not reach the source. AnalysisKeyName and AnalysisIsSubtype are not copied and
		/// stay at their defaults.
		/// </summary>
		public DBAttribute(DBAttribute attToCopy): this()
		{
			this.id = attToCopy.id;
			this.position = attToCopy.position;	
			this.name = attToCopy.name;
			this.columnHeading = attToCopy.columnHeading;
			this.columnText = attToCopy.columnText;
			this.description = attToCopy.description;
			this.externalName = attToCopy.externalName;
			this.isPrimaryKey = attToCopy.isPrimaryKey;
			this.allowNulls = attToCopy.allowNulls;
			this.autonumber = attToCopy.autonumber;
			this.enumerated = attToCopy.enumerated;

			// Adds each string to this instance's own list rather than sharing the source
			// ArrayList.
			foreach(string val in attToCopy.enumValues)
				enumValues.Add(val);	

			this.isForeignKey = attToCopy.isForeignKey;
			this.loadedFormKB = attToCopy.loadedFormKB;

			type = new DBDataType(attToCopy.type);
			originalType = new DBDataType(attToCopy.originalType);
			this.typeChangedByRule = attToCopy.typeChangedByRule;
			this.forcedPrimaryKey = attToCopy.forcedPrimaryKey;

			this.isSigned = attToCopy.isSigned;
			this.ddsType = attToCopy.ddsType;
		}

		/// <summary>
		/// Database unique identification number.
		/// </summary>
		public int ID
		{
			get { return id; }
		}

		/// <summary>
		/// Position in the record.
		/// </summary>
		public int Position
		{
			get { return position; }
			set { position = value; }
		}

		/// <summary>
		/// Attribute name.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Attribute column heading.
		/// </summary>
		public string ColumnHeading
		{
			get { return columnHeading; }
			set { columnHeading = value; }
		}
		
		/// <summary>
		/// Attribute column text.
		/// </summary>
		public string ColumnText
		{
			get { return columnText; }
			set { columnText = value; }
		}
		
		/// <summary>
		/// Attribute description.
		/// </summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Attribute name in the Database.
		/// </summary>
		public string ExternalName
		{
			get { return externalName; }
			set { externalName = value; }
		}

		/// <summary>
		/// Attribute name in the analysis.
		/// </summary>
		public string AnalysisKeyName
		{
			get { return analysisKeyName; }
			set { analysisKeyName = value; }
		}

		/// <summary>
		/// Specifies if the attribute is subtype in the analysis.
		/// </summary>
		public bool AnalysisIsSubtype
		{
			get { return analysisIsSubtype; }
			set { analysisIsSubtype = value; }
		}
		
		/// <summary>
		/// Attribute data type.
		/// </summary>
		public DBDataType Type
		{
			get { return type; }
			set { type = value; }
		}
		
		/// <summary>
		/// Original attribute data type.
		/// </summary>
		internal DBDataType OriginalType
		{
			get { return originalType; }
			set { originalType = value; }
		}

		/// <summary>
		/// Specifies if it is a primary key attribute.
		/// </summary>
		public bool IsPrimaryKey
		{
			get { return isPrimaryKey; }
			set { isPrimaryKey = value; }
		}
		
		/// <summary>
		/// Specifies if it is possible to indicate null value.
		/// </summary>
		public bool AllowNulls
		{
			get { return allowNulls; }
			set { allowNulls = value; }
		}

		/// <summary>
		/// Specifies if the attribute is auto-generated.
		/// </summary>
		public bool Autonumber
		{
			get { return autonumber; }
			set { autonumber = value; }
		}

		/// <summary>
		/// Specifies if the value is restricted to a set of values.
		/// </summary>
		public bool Enumerated
		{
			get { return enumerated; }
			set { enumerated = value; }
		}

		/// <summary>
		/// List of possible values.
		/// </summary>
		public ArrayList EnumValues
		{
			// Read-only reference to the live list; callers change the values in place.
			get { return enumValues; }
		}

		/// <summary>
		/// Limits for attribute values.
		/// </summary>
		public string ValueRange
		{
			get { return valueRange; }
			set { valueRange = value; }
		}

		/// <summary>
		/// Specifies if it is a foreign key attribute.
		/// </summary>
		public bool IsForeignKey
		{
			get { return isForeignKey; }
			set { isForeignKey = value; }
		}

		/// <summary>
		/// Specifies if the attribute was already loaded in the Knowledge Base as an Attribute.
		/// </summary>
		public bool LoadedFormKB
		{
			get { return loadedFormKB; }
			set { loadedFormKB = value; }
		}

		/// <summary>
		/// Specifies if the data type was changed from its original value to apply a GenSpecific Rule.
		/// </summary>
		public bool TypeChangedByRule
		{
			get { return typeChangedByRule; }
			set { typeChangedByRule = value; }
		}

		/// <summary>
		/// Specifies if this attribute is primary keys because its real primary key is too long.
		/// </summary>
		public bool ForcedPrimaryKey
		{
			get { return forcedPrimaryKey; }
			set { forcedPrimaryKey = value; }
		}

		/// <summary>
		/// Specifies if the field of a numeric type is signed
		/// </summary>
		public bool IsSigned
		{
			get { return isSigned; }
			set { isSigned = value; }
		}

		/// <summary>
		/// DDS type information
		/// </summary>
		public string DdsType
		{
			get { return ddsType; }
			set { ddsType = value; }
		}
	}
}
