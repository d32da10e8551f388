using System.Collections.Generic;

namespace Jalnora.Core.UI
{
	/// <summary>
	/// The headers sent with the requests for the start page and its feeds (e.g. "user").
	/// </summary>
	public static class RssFeed
	{
		private static readonly Dictionary<string, string> s_Headers = new Dictionary<string, string>();

		public static IEnumerable<KeyValuePair<string, string>> Headers
		{
			get { lock (s_Headers) return new List<KeyValuePair<string, string>>(s_Headers); }
		}

		/// <summary>Sets (or replaces) the header of that name.</summary>
		public static void SetHeader(string name, string value)
		{
			lock (s_Headers)
				s_Headers[name] = value;
		}
	}
}
