// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// a button of a command bar.
namespace Microsoft.Office.Core
{
	public class CommandBarButton : CommandBarControl
	{
	}
}
