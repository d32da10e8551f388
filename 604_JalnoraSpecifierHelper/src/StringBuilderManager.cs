/*
 * Keeps one static, process-wide table of named text buffers. Create must run before Append has
 * any effect, and Get returns the accumulated text or null for an unknown key.
 */
using System.Collections.Generic;
using System.Text;

namespace Jalnora.Specifier.Helper
{
	public class StringBuilderManager
	{
		private static IDictionary<string, StringBuilder> dict = new Dictionary<string, StringBuilder>();

		/// <summary>
		/// Replaces any buffer that already has this key, which empties its text.
		/// </summary>
		public static void Create(string key)
		{
			if (dict == null)
			{
				dict = new Dictionary<string, StringBuilder>();
			}
			dict[key] = new StringBuilder();
		}

		public static bool Has(string key)
		{
			if (dict == null)
			{
				return false;
			}
			return dict.ContainsKey(key);
		}

		public static void Delete(string key)
		{
			if (dict != null)
			{
				dict.Remove(key);
			}
		}

		public static string Get(string key)
		{
			if (dict == null)
			{
				return null;
			}
			StringBuilder sb;
			if (dict.TryGetValue(key, out sb))
			{
				return sb.ToString();
			}
			return null;
		}

		/// <summary>
		/// Text for a key that was never created is dropped without error.
		/// </summary>
		public static void Append(string key, string str)
		{
			if (Has(key))
			{
				dict[key].Append(str);
			}
		}
	}
}
