// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// a command bar (menu) of the host, found by name, holding its controls.
using System.Linq;

namespace Microsoft.Office.Core
{
	public class CommandBar
	{
		public CommandBar(string name)
		{
			Name = name;
			Controls = new CommandBarControls();
		}

		public string Name { get; private set; }

		public CommandBarControls Controls { get; private set; }

		/// <summary>
		/// The first control (searching the bar's own controls) with the given id and, when given,
		/// tag; null when none matches. Type, visibility and recursion are not searched on.
		/// </summary>
		public CommandBarControl FindControl(object type, object id, object tag, object visible, object recursive)
		{
			return Controls.Cast<CommandBarControl>().FirstOrDefault(c =>
				(id == null || id == System.Type.Missing || c.Id == (int)id) &&
				(tag == null || tag == System.Type.Missing || c.Tag == (string)tag));
		}
	}
}
