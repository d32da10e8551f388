// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// a field's data type (the ADO values).
namespace ADODB
{
	public enum DataTypeEnum
	{
		adInteger = 3,
		adDouble = 5,
		adDate = 7,
		adBoolean = 11,
		adVarChar = 200,
		adLongVarWChar = 203
	}
}
