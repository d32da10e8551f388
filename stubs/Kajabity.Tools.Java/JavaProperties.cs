// Stand-in for Kajabity.Tools.Java.JavaProperties (Kajabity.Tools.Java.dll): a table of the
// key/value pairs of a Java .properties file, read as Java reads them.
using System.Collections;
using System.IO;
using System.Text;

namespace Kajabity.Tools.Java
{
	public class JavaProperties : Hashtable
	{
		/// <summary>
		/// Reads the pairs from a .properties stream (ISO-8859-1): lines starting with '#' or '!'
		/// are comments; the key ends at the first unescaped '=', ':' or white space; a line ending
		/// in an odd number of backslashes continues on the next; \t \n \r \f and \uXXXX escapes are
		/// decoded and any other escaped character stands for itself. A later key replaces an
		/// earlier one.
		/// </summary>
		public void Load(Stream stream)
		{
			var reader = new StreamReader(stream, Encoding.GetEncoding("ISO-8859-1"));
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				line = line.TrimStart(' ', '\t', '\f');
				if (line.Length == 0 || line[0] == '#' || line[0] == '!')
					continue;
				while (EndsWithContinuation(line))
				{
					string next = reader.ReadLine();
					line = line.Substring(0, line.Length - 1) + (next == null ? "" : next.TrimStart(' ', '\t', '\f'));
				}
				int i = 0;
				var key = new StringBuilder();
				while (i < line.Length && line[i] != '=' && line[i] != ':' && line[i] != ' ' && line[i] != '\t' && line[i] != '\f')
					i = ReadChar(line, i, key);
				while (i < line.Length && (line[i] == ' ' || line[i] == '\t' || line[i] == '\f'))
					i++;
				if (i < line.Length && (line[i] == '=' || line[i] == ':'))
					i++;
				while (i < line.Length && (line[i] == ' ' || line[i] == '\t' || line[i] == '\f'))
					i++;
				var value = new StringBuilder();
				while (i < line.Length)
					i = ReadChar(line, i, value);
				this[key.ToString()] = value.ToString();
			}
		}

		/// <summary>
		/// The value of the key, or null when the file had no such key.
		/// </summary>
		public string GetProperty(string key)
		{
			return this[key] as string;
		}

		private static bool EndsWithContinuation(string line)
		{
			int slashes = 0;
			for (int i = line.Length - 1; i >= 0 && line[i] == '\\'; i--)
				slashes++;
			return slashes % 2 == 1;
		}

		private static int ReadChar(string line, int i, StringBuilder text)
		{
			char c = line[i++];
			if (c != '\\' || i == line.Length)
			{
				text.Append(c);
				return i;
			}
			c = line[i++];
			switch (c)
			{
				case 't': text.Append('\t'); break;
				case 'n': text.Append('\n'); break;
				case 'r': text.Append('\r'); break;
				case 'f': text.Append('\f'); break;
				case 'u':
					if (i + 4 <= line.Length && int.TryParse(line.Substring(i, 4), System.Globalization.NumberStyles.HexNumber, null, out int code))
					{
						text.Append((char)code);
						i += 4;
					}
					else
						text.Append('u');
					break;
				default: text.Append(c); break;
			}
			return i;
		}
	}
}
