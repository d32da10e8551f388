using System.Collections.Generic;

namespace Jalnora.Core.UI.Help
{
	/// <summary>
	/// A help filter of the keyword mapping (e.g. the generator in use): for each of its values,
	/// the keywords that map to another page while the filter has that value. Names are lower case.
	/// </summary>
	public class Filter
	{
		public Filter(string name)
		{
			Name = name;
			Values = new Dictionary<string, Value>();
		}

		public string Name { get; private set; }

		public Dictionary<string, Value> Values { get; private set; }

		/// <summary>
		/// One value of the filter and the keywords mapped for it.
		/// </summary>
		public class Value
		{
			public Value(string name)
			{
				Name = name;
				Keywords = new Dictionary<string, Keyword>();
			}

			public string Name { get; private set; }

			public Dictionary<string, Keyword> Keywords { get; private set; }
		}
	}
}
