/*
 * Builds the XML property blocks placed in generated elements: each non-null entry becomes a
 * Property with Name and Value text, and all of them are wrapped in Properties. The custom variant
 * escapes the whole block so it fits inside a quoted attribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using DesignFileReader.Interfaces;

namespace DesignFileReader.Visitors.ElderenModel
{
	public static class GxmlUtils
	{
		/// <summary>
		/// Null values yield an empty string, so they drop out of the block. Names and values are
		/// written unescaped.
		/// </summary>
		public static string PrintProperty(string name, object value)
		{
			if (value == null)
			{
				return string.Empty;
			}

			var sb = new StringBuilder();

			if (value != null)
			{
				sb.Append("<Property>");
				sb.Append($"<Name>{name}</Name>");
				sb.Append($"<Value>{value}</Value>");
				sb.Append("</Property>");
			}

			return sb.ToString();
		}

		public static string PrintProperties(Dictionary<string, object> properties)
		{
			var sb = new StringBuilder();

			sb.Append("<Properties>");

			foreach (var kvp in properties)
			{
				sb.Append(PrintProperty(kvp.Key, kvp.Value));
			}

			sb.Append("</Properties>");

			return sb.ToString();
		}

		public static string PrintProperties(Dictionary<string, string> properties)
		{
			return PrintProperties(properties.ToDictionary(x => x.Key, x => (object)x.Value));
		}

		public static string PrintCustomProperties(Dictionary<string, object> properties)
		{
			return EscapeValue(PrintProperties(properties));
		}

		/// <summary>
		/// Null or empty input is returned as is.
		/// </summary>
		public static string EscapeValue(string value)
		{
			return !string.IsNullOrEmpty(value) ? SecurityElement.Escape(value) : value;
		}
	}

	internal class OverrideValue : IDesignFileOverrideValue
	{
		public bool IsVisible { get; set; } = true;
		public string OverrideName { get; set; }
		public string Value { get; set; }
	}
}
