// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// a recordset's cursor type.
namespace ADODB
{
	public enum CursorTypeEnum
	{
		adOpenUnspecified = -1
	}
}
