namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Data type of an attribute, variable, domain or member (the DataType of its custom type).
	/// Numeric values made for this build; nothing in the tree gives them.
	/// </summary>
	public enum eDBType
	{
		NONE = 0,
		UNDEFINED,
		NUMERIC,
		INT,
		PACKED,
		ZONED,
		CHARACTER,
		VARCHAR,
		LONGVARCHAR,
		DATE,
		DATETIME,
		Boolean,
		BOOLEAN = Boolean,
		BIT,
		GUID,
		BINARY,
		VARBINARY,
		BLOB,
		BINARYFILE,
		BITMAP,
		AUDIO,
		VIDEO,
		GEOGRAPHY,
		GEOPOINT,
		GEOLINE,
		GEOPOLYGON,
		ADDRESS,
		EMAIL_ADDRESS,
		PHONE_NUMBER,
		WEB_ADDRESS,
		COLLECTION,
		GX_SDT,
		GX_BUSCOMP,
		GX_BUSCOMP_LEVEL,
		GX_EXTERNAL_OBJECT,
		EXTERNAL_OBJECT,
		GX_USRDEFTYP,
		GX_DOM_REF,
		GX_ATT_REF,
		GENERICTYPE,
		// Names 341's resolvers compare the AttType property with (same numbering note as above):
		// the older spellings of members above are the same values.
		DATE_TIME = DATETIME,
		IMAGE = BITMAP,
		Audio = AUDIO,
		SDT = GX_SDT,
		UDT = GX_USRDEFTYP,
		// a type given by a domain's name (344's TypeCell, 279's DataTypesService): the domain reference
		DOMAIN = GX_DOM_REF,
		TIME,
		LDATE,
		LDATETIME,
		LTIME,
		HTML,
		SDTGRID,
		SDTGRIDICO,
		FLXCHOICE,
		FLXTEXT,
		FLXFORMPROTSEC,
		CLASS_ATTRIBUTE,
		GX_EFICHA,
		// The data types that 627's RelevantData excludes from its type choice.
		MULTIMEDIA_FILE,
		MULTIMEDIA_FILE_PATH,
		MULTIMEDIA_AUDIO,
		MULTIMEDIA_VIDEO,
		MULTIMEDIA_IMAGE,
		INTEGERS,
		INT_BIGINT,
		FLAG,
		DATETIMEMS,
		DATETIME_SUBTYPE_YEAR,
		DATETIME_SUBTYPE_HOUR,
		DATETIME_SUBTYPE_SEC,
		TIME_SUBTYPE_YEAR,
		TIME_SUBTYPE_MINUTE,
		BLOB_MMO,
		BLOB_BINARY,
		BLOB_AUDIO,
		BLOB_IMAGE,
		BLOB_VIDEO,
		// More data types 627's KBObjectHelper names.
		INTEGER,
		DECIMAL,
		GEOSPATIAL,
		GX_EFILE,
		// Written from their caller (691's QueryParameter, which leaves them out of a query
		// parameter's types): character and national large objects, images, collections, objects,
		// domains and an unknown type.
		NCLOB,
		GX_COLLECTION,
		GX_OBJECT,
		GX_DOMAIN,
		GX_UNKNOWN,
		BLOB_BITMAP,
		// Written from their callers, 691's query object model (GenericHelper, ArithmeticExpression,
		// DashboardHelper, QueryElementAggregationTypeConverter, QueryLanguageParser), which names
		// them: an unknown (variable-length character) type, the end of the range, floating point and
		// 64-bit integers, unique identifiers (the GUID type) and the data stores whose filters are
		// always or never written as IN lists.
		UNKNOWN,
		MAX_TYPE,
		FLOAT,
		INT64,
		GENEXUS_LBASE,
		SOLID,
		HIPERSQL,
		OPENEDGE,
		MONGODB,
		// Written from their caller, 691's query parameter length resolver (FormatLength): a
		// parameter with no custom type yet, and small integers.
		NULL,
		SMALLINT,
		// Written from its caller, 279's DataTypesService, which seeds its grouping of the types
		// with it: 8-byte integers.
		INT8,
		UNIQUE_IDENTIFIER = GUID
	}
}
