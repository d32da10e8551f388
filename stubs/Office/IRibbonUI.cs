// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// the loaded ribbon, asked to read its controls' states again.
namespace Microsoft.Office.Core
{
	public interface IRibbonUI
	{
		void Invalidate();

		void InvalidateControl(string controlID);
	}
}
