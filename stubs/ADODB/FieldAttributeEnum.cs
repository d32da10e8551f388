// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// a field's attributes.
namespace ADODB
{
	public enum FieldAttributeEnum
	{
		adFldUpdatable = 4
	}
}
