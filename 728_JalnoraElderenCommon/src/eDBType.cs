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
		GX_EFICHA
	}
}
