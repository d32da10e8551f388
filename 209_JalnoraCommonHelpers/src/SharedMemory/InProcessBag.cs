using System.Collections.Generic;

namespace Jalnora.Common.Helpers.SharedMemory
{
	/// <summary>
	/// Named bags of values shared by everything in the process: the same name always gives the
	/// same bag.
	/// </summary>
	public static class InProcessBag
	{
		private static readonly Dictionary<string, Dictionary<string, object>> s_Bags = new Dictionary<string, Dictionary<string, object>>();

		public static Dictionary<string, object> GetBag(string name)
		{
			lock (s_Bags)
			{
				Dictionary<string, object> bag;
				if (!s_Bags.TryGetValue(name, out bag))
				{
					bag = new Dictionary<string, object>();
					s_Bags.Add(name, bag);
				}
				return bag;
			}
		}
	}
}
