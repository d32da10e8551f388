// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// a recordset's lock type.
namespace ADODB
{
	public enum LockTypeEnum
	{
		adLockUnspecified = -1
	}
}
