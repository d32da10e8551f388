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
		// Written from their caller (691's QueryParameter, which leaves them out of a query
		// parameter's types): character and national large objects, images, collections, objects,
		// domains and an unknown type.
		NCLOB,
		IMAGE,
		GX_COLLECTION,
		GX_OBJECT,
		GX_DOMAIN,
		GX_UNKNOWN
	}
}
