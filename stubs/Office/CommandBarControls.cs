// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// the controls of a command bar, in order.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
	public class CommandBarControls : IEnumerable
	{
		private readonly List<CommandBarControl> m_Controls = new List<CommandBarControl>();

		public int Count
		{
			get { return m_Controls.Count; }
		}

		public void Add(CommandBarControl control)
		{
			m_Controls.Add(control);
		}

		public IEnumerator GetEnumerator()
		{
			return m_Controls.GetEnumerator();
		}
	}
}
