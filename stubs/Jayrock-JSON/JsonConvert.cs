// Stand-in for Jayrock.Json.Conversion.JsonConvert of Jayrock-JSON.dll: JSON text to values
// (JsonObject, JsonArray, string, JsonNumber, bool, null) and values or objects to JSON text.
using System.IO;

namespace Jayrock.Json.Conversion
{
	public static class JsonConvert
	{
		public static object Import(string text)
		{
			return Import(new JsonTextReader(new StringReader(text)));
		}

		/// <summary>
		/// The value must be of the given type (or null), else InvalidCastException.
		/// </summary>
		public static object Import(System.Type type, string text)
		{
			object value = Import(text);
			if (value != null && !type.IsInstanceOfType(value))
				throw new System.InvalidCastException(string.Format("The JSON value is not a {0}.", type.Name));
			return value;
		}

		/// <summary>Reads one JSON value from the text (762's ThemeDefinition reads a theme file through it).</summary>
		public static object Import(TextReader reader)
		{
			return Import(new JsonTextReader(reader));
		}

		public static object Import(JsonReader reader)
		{
			object value;
			return reader.TryReadValue(out value) ? value : null;
		}

		/// <summary>
		/// Lists and arrays become JSON arrays, dictionaries objects, enums their names, and other
		/// objects their public properties, named with a lower-case first letter.
		/// </summary>
		public static string ExportToString(object value)
		{
			StringWriter text = new StringWriter();
			new JsonTextWriter(text).WriteValue(value);
			return text.ToString();
		}
	}
}
