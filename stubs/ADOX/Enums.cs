// Stand-in for the enums of ADOX (ADO Extensions for DDL and Security, COM), with ADO's values.
namespace ADOX
{
	public enum KeyTypeEnum
	{
		adKeyPrimary = 1,
		adKeyForeign = 2,
		adKeyUnique = 3
	}

	public enum ColumnAttributesEnum
	{
		adColFixed = 1,
		adColNullable = 2
	}

	public enum SortOrderEnum
	{
		adSortAscending = 1,
		adSortDescending = 2
	}

	public enum DataTypeEnum
	{
		adEmpty = 0,
		adSmallInt = 2,
		adInteger = 3,
		adSingle = 4,
		adDouble = 5,
		adCurrency = 6,
		adDate = 7,
		adBoolean = 11,
		adDecimal = 14,
		adTinyInt = 16,
		adUnsignedTinyInt = 17,
		adBigInt = 20,
		adGUID = 72,
		adBinary = 128,
		adChar = 129,
		adWChar = 130,
		adNumeric = 131,
		adDBTimeStamp = 135,
		adVarChar = 200,
		adLongVarChar = 201,
		adVarWChar = 202,
		adLongVarWChar = 203,
		adVarBinary = 204,
		adLongVarBinary = 205
	}
}
