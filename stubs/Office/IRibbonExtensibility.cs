// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// an add-in that gives the host its ribbon XML.
namespace Microsoft.Office.Core
{
	public interface IRibbonExtensibility
	{
		string GetCustomUI(string ribbonID);
	}
}
