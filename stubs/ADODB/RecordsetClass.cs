// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// the recordset's creatable class.
namespace ADODB
{
	public class RecordsetClass : Recordset
	{
	}
}
