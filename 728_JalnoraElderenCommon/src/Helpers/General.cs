/*
 * Builds small XML fragments as strings: start, end and self-closing tags with escaped attribute
 * values, plus a Properties block listing name and value pairs. Tag names, attribute names and
 * property keys are checked with SecurityElement before they are appended, so an invalid name
 * throws and the partly built StringBuilder is dropped. TagWithProperties nests the Properties
 * block between BeginTag and EndTag, and the SetProperty overloads fill the dictionaries these
 * writers read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Helpers
{
	public class General
	{
		/// <summary>
		/// Creates the dictionary through the ref parameter when it is null, then stores the
		/// unwrapped value; a null value removes the key instead, so no null is stored for
		/// WriteProperties to reject.
		/// </summary>
		internal static void SetProperty<T>(ref Dictionary<string, object> dictionary, string name, T? value) where T : struct
		{
			if (dictionary == null)
			{
				dictionary = new Dictionary<string, object>();
			}
			if (value != null)
			{
				dictionary[name] = value.Value;
			}
			else
			{
				dictionary.Remove(name);
			}
		}
		/// <summary>
		/// Same rule as the nullable overload: null removes the entry rather than storing it.
		/// </summary>
		internal static void SetProperty(ref Dictionary<string, object> dictionary, string name, object value)
		{
			if (dictionary == null)
			{
				dictionary = new Dictionary<string, object>();
			}
			if (value != null)
			{
				dictionary[name] = value;
			}
			else
			{
				dictionary.Remove(name);
			}
		}
		internal static string TagWithProperties(string name, Dictionary<string, object> properties) =>
			TagWithProperties(name, null, properties);

		/// <summary>
		/// Name "Item", no attributes and {"Size": 3} give
		/// "&lt;Item&gt;&lt;Properties&gt;\r\n&lt;Property&gt;&lt;Name&gt;Size&lt;/Name&gt;&lt;Value&gt;3&lt;/Value&gt;&lt;/Property&gt;\r\n&lt;/Properties&gt;&lt;/Item&gt;";
		/// null properties leave just "&lt;Item&gt;&lt;/Item&gt;".
		/// </summary>
		internal static string TagWithProperties(string name, Dictionary<string, object> attributes, Dictionary<string, object> properties)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(BeginTag(name, attributes));
			WriteProperties(sb, properties);
			sb.Append(EndTag(name));
			return sb.ToString();
		}
		public static string Tag(string name, Dictionary<string, object> attributes, object value)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			WriteTagContents(sb, name, attributes);
			// A null value yields a self-closing tag such as "<Item a=\"1\"/>"; otherwise
			// value.ToString() is appended without escaping, unlike attribute values.
			if (value != null)
			{
				sb.Append(">");
				sb.Append(value.ToString());
				sb.Append(EndTag(name));
			}
			else
			{
				sb.Append("/>");
			}
			return sb.ToString();
		}

		public static string Tag(string name, object value) =>
			Tag(name, null, value);

		public static string Tag(string name, Dictionary<string, object> attributes) =>
			Tag(name, attributes, null);

		public static string BeginTag(string name) =>
			BeginTag(name, null);

		public static string BeginTag(string name, Dictionary<string, object> attributes)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			WriteTagContents(sb, name, attributes);
			sb.Append(">");
			return sb.ToString();
		}

		public static string EndTag(string name)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("</");
			WriteTagContents(sb, name, null);
			sb.Append(">");
			return sb.ToString();
		}

		/// <summary>
		/// A null or empty name throws ArgumentNullException and a name SecurityElement rejects
		/// throws GxException; each tag writer goes through these checks.
		/// </summary>
		static void WriteTagContents(StringBuilder sb, string name, Dictionary<string, object> attributes)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException("name");
			}
			if (!SecurityElement.IsValidTag(name))
			{
				throw new GxException(string.Format("'{0}' is not a valid tag.", name));
			}
			sb.Append(name);
			WriteTagAttributes(sb, attributes);
		}

		/// <summary>
		/// Null attributes write nothing. Each entry needs a non-empty key and a non-null value,
		/// and only the value is escaped.
		/// </summary>
		static void WriteTagAttributes(StringBuilder sb, Dictionary<string, object> attributes)
		{
			if (attributes != null)
			{
				foreach (KeyValuePair<string, object> attribute in attributes)
				{
					if (string.IsNullOrEmpty(attribute.Key))
					{
						throw new ArgumentNullException("attribute.Key");
					}
					if (attribute.Value == null)
					{
						throw new ArgumentNullException("attribute.Value");
					}
					if (!SecurityElement.IsValidAttributeName(attribute.Key))
					{
						throw new GxException(string.Format("'{0}' is not a valid name when writing attribute '{0}={1}'.", attribute.Key, attribute.Value));
					}
					sb.Append(" ");
					sb.Append(attribute.Key);
					sb.Append("=\"");
					sb.Append(SecurityElement.Escape(attribute.Value.ToString()));
					sb.Append("\"");
				}
			}
		}
		public static string Properties(Dictionary<string, object> properties)
		{
			StringBuilder sb = new StringBuilder();
			WriteProperties(sb, properties);
			return sb.ToString();
		}

		/// <summary>
		/// Null properties write nothing, while an empty dictionary still writes
		/// "&lt;Properties&gt;\r\n&lt;/Properties&gt;". Keys go in unescaped, which is why they
		/// must pass IsValidTag; values are escaped.
		/// </summary>
		internal static void WriteProperties(StringBuilder sb, Dictionary<string, object> properties)
		{
			if (properties != null)
			{
				sb.Append("<Properties>");
				foreach (KeyValuePair<string, object> property in properties)
				{
					if (string.IsNullOrEmpty(property.Key))
					{
						throw new ArgumentNullException("property.Key");
					}
					if (property.Value == null)
					{
						throw new ArgumentNullException("property.Value");
					}
					if (!SecurityElement.IsValidTag(property.Key))
					{
						throw new GxException(string.Format("'{0}' is not a valid name when writing property '{0}={1}'.", property.Key, property.Value));
					}
					sb.Append("\r\n");
					sb.Append("<Property>");
					sb.AppendFormat("<Name>{0}</Name>", property.Key);
					sb.AppendFormat("<Value>{0}</Value>", SecurityElement.Escape(property.Value.ToString()));
					sb.Append("</Property>");
				}
				sb.Append("\r\n</Properties>");
			}
		}
	}
}
