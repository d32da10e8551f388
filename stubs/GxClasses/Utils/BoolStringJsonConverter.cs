// Stand-in for GeneXus.Utils.BoolStringJsonConverter of GxClasses.dll, the runtime library of the
// generated programs: the System.Text.Json converter of the REST views' Boolean members (721's
// PeekReceive), which reads a JSON true/false or its text ("true", "false", any case) and writes
// a JSON true/false.
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeneXus.Utils
{
	public class BoolStringJsonConverter : JsonConverter<bool>
	{
		public override bool Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			switch (reader.TokenType)
			{
				case JsonTokenType.True:
					return true;
				case JsonTokenType.False:
					return false;
				case JsonTokenType.String:
					bool value;
					if (bool.TryParse(reader.GetString().Trim(), out value))
						return value;
					break;
			}
			throw new JsonException("A Boolean value is expected, as true or false or their text");
		}

		public override void Write(Utf8JsonWriter writer, bool value, JsonSerializerOptions options)
		{
			writer.WriteBooleanValue(value);
		}
	}
}
