// Stands in for Microsoft.Office.Core of office.dll (the Office host's shared objects, which no registry serves):
// the host's command bars by name; a bar asked for is made the first time.
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
	public class CommandBars
	{
		private readonly Dictionary<string, CommandBar> m_Bars = new Dictionary<string, CommandBar>();

		public CommandBar this[object index]
		{
			get
			{
				string name = (string)index;
				CommandBar bar;
				if (!m_Bars.TryGetValue(name, out bar))
				{
					bar = new CommandBar(name);
					m_Bars.Add(name, bar);
				}
				return bar;
			}
		}
	}
}
