using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Joins the property grid to the properties' documentation: the menu items it adds to the grid's context
	/// menu, and what documentation the selected object's properties lack.
	/// </summary>
	internal interface IDocumentationIntegrator
	{
		IEnumerable<MenuItem> GetMenuItems();

		void LoadDocumentation(string objectName, List<string> properties);

		bool IsMissedDocumentation(string objectName, string propertyName);
	}
}
