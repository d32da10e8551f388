// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// a control of a command bar (a menu item).
namespace Microsoft.Office.Core
{
	public class CommandBarControl
	{
		public int Id { get; set; }

		public string Tag { get; set; }

		public string Caption { get; set; }

		public bool Visible { get; set; } = true;

		public bool Enabled { get; set; } = true;
	}
}
