// Stand-in for Jayrock.Json.JsonTextWriter of Jayrock-JSON.dll: writes JSON text to a TextWriter,
// compact or, with PrettyPrint, one member or element a line, indented.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Jayrock.Json
{
	public class JsonTextWriter : JsonWriter
	{
		private readonly TextWriter m_Writer;
		// One entry per open object or array: how many values it holds so far.
		private readonly Stack<int> m_Counts = new Stack<int>();
		private bool m_AfterMember;

		public JsonTextWriter() : this(new StringWriter())
		{
		}

		public JsonTextWriter(TextWriter writer)
		{
			m_Writer = writer;
		}

		public bool PrettyPrint { get; set; }

		private void BeginValue()
		{
			if (m_AfterMember)
			{
				m_AfterMember = false;
				return;
			}
			Separate();
		}

		private void Separate()
		{
			if (m_Counts.Count == 0)
				return;
			int count = m_Counts.Pop();
			if (count > 0)
				m_Writer.Write(',');
			m_Counts.Push(count + 1);
			NewLine(m_Counts.Count);
		}

		private void NewLine(int depth)
		{
			if (PrettyPrint)
			{
				m_Writer.WriteLine();
				m_Writer.Write(new string(' ', depth * 4));
			}
		}

		private void Open(char c)
		{
			BeginValue();
			m_Writer.Write(c);
			m_Counts.Push(0);
		}

		private void Close(char c)
		{
			int count = m_Counts.Pop();
			if (count > 0)
				NewLine(m_Counts.Count);
			m_Writer.Write(c);
		}

		public override void WriteStartObject() { Open('{'); }
		public override void WriteEndObject() { Close('}'); }
		public override void WriteStartArray() { Open('['); }
		public override void WriteEndArray() { Close(']'); }

		public override void WriteMember(string name)
		{
			Separate();
			m_Writer.Write(Enquote(name));
			m_Writer.Write(PrettyPrint ? ": " : ":");
			m_AfterMember = true;
		}

		public override void WriteString(string value)
		{
			BeginValue();
			m_Writer.Write(value == null ? "null" : Enquote(value));
		}

		public override void WriteNumber(string value)
		{
			BeginValue();
			m_Writer.Write(value);
		}

		public override void WriteBoolean(bool value)
		{
			BeginValue();
			m_Writer.Write(value ? "true" : "false");
		}

		public override void WriteNull()
		{
			BeginValue();
			m_Writer.Write("null");
		}

		public override void Flush()
		{
			m_Writer.Flush();
		}

		public override string ToString()
		{
			return m_Writer is StringWriter ? m_Writer.ToString() : base.ToString();
		}

		internal static string Enquote(string s)
		{
			StringBuilder sb = new StringBuilder(s.Length + 2);
			sb.Append('"');
			foreach (char c in s)
			{
				switch (c)
				{
					case '"': sb.Append("\\\""); break;
					case '\\': sb.Append("\\\\"); break;
					case '\b': sb.Append("\\b"); break;
					case '\f': sb.Append("\\f"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					default:
						if (c < ' ')
							sb.Append("\\u").Append(((int)c).ToString("x4"));
						else
							sb.Append(c);
						break;
				}
			}
			sb.Append('"');
			return sb.ToString();
		}
	}
}
