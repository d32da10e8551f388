// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// the ribbon control a callback is called for.
namespace Microsoft.Office.Core
{
	public interface IRibbonControl
	{
		string Id { get; }

		string Tag { get; }
	}
}
