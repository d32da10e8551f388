// Stand-in for Jayrock.Json.JsonTextReader of Jayrock-JSON.dll: parses JSON text from a
// TextReader into JsonObject, JsonArray, string, JsonNumber, bool and null values.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Jayrock.Json
{
	public class JsonTextReader : JsonReader
	{
		private readonly TextReader m_Reader;

		public JsonTextReader(TextReader reader)
		{
			m_Reader = reader;
		}

		public override void Close()
		{
			m_Reader.Close();
		}

		internal override bool TryReadValue(out object value)
		{
			// Values of a sequence may be separated by commas.
			SkipWhite();
			if (m_Reader.Peek() == ',')
			{
				m_Reader.Read();
				SkipWhite();
			}
			if (m_Reader.Peek() < 0)
			{
				value = null;
				return false;
			}
			value = ReadValue();
			return true;
		}

		private void SkipWhite()
		{
			while (m_Reader.Peek() >= 0 && char.IsWhiteSpace((char)m_Reader.Peek()))
				m_Reader.Read();
		}

		private char Next()
		{
			int c = m_Reader.Read();
			if (c < 0)
				throw new FormatException("Unexpected end of JSON text.");
			return (char)c;
		}

		private void Expect(char expected)
		{
			SkipWhite();
			char c = Next();
			if (c != expected)
				throw new FormatException(string.Format("Expected '{0}' in JSON text, found '{1}'.", expected, c));
		}

		private object ReadValue()
		{
			SkipWhite();
			int p = m_Reader.Peek();
			if (p < 0)
				throw new FormatException("Unexpected end of JSON text.");
			char c = (char)p;
			if (c == '{')
			{
				m_Reader.Read();
				JsonObject obj = new JsonObject();
				SkipWhite();
				if (m_Reader.Peek() == '}')
				{
					m_Reader.Read();
					return obj;
				}
				while (true)
				{
					SkipWhite();
					string name = (char)m_Reader.Peek() == '"' || (char)m_Reader.Peek() == '\'' ? ReadString(Next()) : ReadWord();
					Expect(':');
					obj[name] = ReadValue();
					SkipWhite();
					char s = Next();
					if (s == '}')
						return obj;
					if (s != ',')
						throw new FormatException("Expected ',' or '}' in JSON object.");
				}
			}
			if (c == '[')
			{
				m_Reader.Read();
				JsonArray array = new JsonArray();
				SkipWhite();
				if (m_Reader.Peek() == ']')
				{
					m_Reader.Read();
					return array;
				}
				while (true)
				{
					array.Add(ReadValue());
					SkipWhite();
					char s = Next();
					if (s == ']')
						return array;
					if (s != ',')
						throw new FormatException("Expected ',' or ']' in JSON array.");
				}
			}
			if (c == '"' || c == '\'')
				return ReadString(Next());
			string word = ReadWord();
			switch (word)
			{
				case "true": return true;
				case "false": return false;
				case "null": return null;
			}
			double number;
			if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return new JsonNumber(word);
			throw new FormatException(string.Format("Unexpected text '{0}' in JSON.", word));
		}

		private string ReadWord()
		{
			StringBuilder sb = new StringBuilder();
			while (m_Reader.Peek() >= 0)
			{
				char c = (char)m_Reader.Peek();
				if (char.IsWhiteSpace(c) || c == ',' || c == ':' || c == '}' || c == ']' || c == '{' || c == '[')
					break;
				sb.Append(Next());
			}
			return sb.ToString();
		}

		private string ReadString(char quote)
		{
			StringBuilder sb = new StringBuilder();
			while (true)
			{
				char c = Next();
				if (c == quote)
					return sb.ToString();
				if (c != '\\')
				{
					sb.Append(c);
					continue;
				}
				c = Next();
				switch (c)
				{
					case 'b': sb.Append('\b'); break;
					case 'f': sb.Append('\f'); break;
					case 'n': sb.Append('\n'); break;
					case 'r': sb.Append('\r'); break;
					case 't': sb.Append('\t'); break;
					case 'u':
						char[] hex = { Next(), Next(), Next(), Next() };
						sb.Append((char)int.Parse(new string(hex), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
						break;
					default: sb.Append(c); break;
				}
			}
		}
	}
}
