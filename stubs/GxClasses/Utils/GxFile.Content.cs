// Stand-in for GeneXus.Utils.GxFile of GxClasses.dll (more of it, for the AI programs, issue 21):
// the file's length, its whole text read or written at once, its lines, its content in base64 and
// its URI. The ones that touch the file set ErrCode (0 when it went well, 1 when the file system
// refused) and ErrDescription, as the others do.
using System;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
	public partial class GxFile
	{
		/// <summary>The file's length in bytes; 0 when it isn't there.</summary>
		public long GetLength()
		{
			return Exists() ? new FileInfo(GetAbsoluteName()).Length : 0;
		}

		/// <summary>The file's whole text, in the encoding named (UTF-8 when none); "" when it can't be read.</summary>
		public string ReadAllText(string encoding)
		{
			string text = string.Empty;
			Try(() => text = File.ReadAllText(GetAbsoluteName(), TextEncoding(encoding)));
			return text;
		}

		/// <summary>Writes the text as the file's whole content, in the encoding named (UTF-8 when none).</summary>
		public void WriteAllText(string text, string encoding)
		{
			Try(() =>
			{
				string path = GetAbsoluteName();
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllText(path, text ?? string.Empty, TextEncoding(encoding));
			});
		}

		/// <summary>The file's lines, in the encoding named (UTF-8 when none); none when it can't be read.</summary>
		public GxSimpleCollection<string> ReadAllLines(string encoding)
		{
			GxSimpleCollection<string> lines = new GxSimpleCollection<string>();
			Try(() => lines.AddRange(File.ReadAllLines(GetAbsoluteName(), TextEncoding(encoding))));
			return lines;
		}

		/// <summary>The file's content in base64; "" when it can't be read.</summary>
		public string ToBase64()
		{
			string content = string.Empty;
			Try(() => content = Convert.ToBase64String(File.ReadAllBytes(GetAbsoluteName())));
			return content;
		}

		/// <summary>The file's address, a file: URI of its full path.</summary>
		public string GetURI()
		{
			return new Uri(GetAbsoluteName()).AbsoluteUri;
		}

		static Encoding TextEncoding(string encoding)
		{
			return string.IsNullOrEmpty(encoding) ? new UTF8Encoding(false) : System.Text.Encoding.GetEncoding(encoding);
		}
	}
}
