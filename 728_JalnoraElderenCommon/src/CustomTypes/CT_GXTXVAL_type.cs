/*
 * Keeps an ordered list of string key/value pairs parsed from comma-separated key:value text,
 * where a backslash before a separator stops it from splitting. Parsing splits on commas, then
 * splits each entry on colons, then strips the escapes. Equality compares pairs by position, but
 * the hash XORs every key and value hash and so ignores order. Text output goes through the type
 * converter.
 */
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(CT_GXTXVAL_TypeConverter))]
	[CustomPropertyFeel]
	public class CT_GXTXVAL_type
	{
		private IList<KeyValuePair<string, string>> m_Data = new List<KeyValuePair<string, string>>();
		public CT_GXTXVAL_type()
		{
		}
		/// <summary>
		/// Example: "a:1,b\:c" splits into "a:1" and "b\:c"; the second has no unescaped colon, so
		/// it becomes key "b:c" with an empty value.
		/// </summary>
		public CT_GXTXVAL_type(string data)
		{
			foreach (string pair in Split(data, ','))
			{
				string[] p = UnEscape(Split(pair, ':'));
				m_Data.Add(new KeyValuePair<string, string>(p[0], p.Length == 1 ? "" : p[1]));
			}
		}
		public IList<KeyValuePair<string, string>> Data
		{
			get { return m_Data; }
			set { m_Data = value; }
		}
		public bool ContainsKey(string key)
		{
			foreach (KeyValuePair<string, string> pair in m_Data)
			{
				if (pair.Key == key)
					return true;
			}

			return false;
		}
		public void AddData(string key, string value)
		{
			// Non-null keys and values pass through StringCache.Get; nulls are stored as null.
			this.m_Data.Add(new KeyValuePair<string, string>(key != null ? StringCache.Get(key) : null, value != null ? StringCache.Get(value) : null));
		}
		private static string[] UnEscape(string[] text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				text[i] = UnEscape(text[i]);
			}
			return text;
		}

		private static string UnEscape(string text)
		{
			return text.Replace(@"\:", ":").Replace(@"\0", "").Replace(@"\,", ",");
		}
		/// <summary>
		/// An escaped separator stays in the element with its backslash for UnEscape to remove.
		/// Leftover text is added only when non-empty, so a trailing separator adds no empty
		/// element.
		/// </summary>
		private static string[] Split(string text, char separator)
		{
			List<string> elements = new List<string>();
			bool escaped = false;
			StringBuilder current = new StringBuilder();
			foreach (char c in text)
			{
				if (c == separator && !escaped)
				{
					elements.Add(current.ToString());
					current = new StringBuilder();
				}
				else
				{
					current.Append(c);
				}
				escaped = (c == '\\');
			}
			if (current.Length > 0)
				elements.Add(current.ToString());
			return elements.ToArray();
		}

		/// <summary>
		/// Pairs are matched by index into the other list. Reading past its end throws, and the
		/// catch turns that into inequality.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool eq = true;
			CT_GXTXVAL_type cmp = obj as CT_GXTXVAL_type;
			if (cmp != null)
			{
				if (m_Data != null)
				{
					int kp = 0;
					foreach (KeyValuePair<string, string> pair in m_Data)
					{
						try
						{
							KeyValuePair<string, string> pair2 = cmp.Data[kp];
							if (pair.Key != pair2.Key ||
									pair.Value != pair2.Value)
							{
								eq = false;
								break;
							}
						}
						catch
						{
							eq = false;
							break;
						}
						kp++;
					}

				}
				else if (cmp.Data != null)
				{
					eq = false;
				}
			}
			else
			{
				eq = false;
			}
			return eq;
		}
		public override int GetHashCode()
		{
			int result = 0;
			if (m_Data != null)
			{
				foreach (KeyValuePair<string, string> pair in m_Data)
				{
					int k = 0, v = 0;
					if (pair.Key != null)
						k = pair.Key.GetHashCode();
					if (pair.Value != null)
						v = pair.Value.GetHashCode();
					result ^= k ^ v;
				}
			}
			return result;
		}
		public override string ToString()
		{
			return new CT_GXTXVAL_TypeConverter().ConvertToInvariantString(this);
		}
	}
}
