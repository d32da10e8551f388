// Stand-in for the delimited-file reader of GxClasses.dll, the runtime library of the generated
// programs, that a context gives as FileIOInstance: a text file read record by record (one line
// each), its fields split at the field delimiter and taken one after another.
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
	public partial class GxFileIO
	{
		private StreamReader reader;
		private string[] fields;
		private int nextField;
		private string fieldDelimiter;

		/// <summary>
		/// Opens the file for reading; 0 when it opened, -1 when it can't be read. An empty field
		/// delimiter is ","; an encoding name, when given, is the file's.
		/// </summary>
		public short dfropen(string fileName, int recordLength, string fieldDelimiter, string stringDelimiter, string encoding)
		{
			dfrclose();
			this.fieldDelimiter = string.IsNullOrEmpty(fieldDelimiter) ? "," : fieldDelimiter;
			try
			{
				Encoding enc = string.IsNullOrEmpty(encoding) ? Encoding.UTF8 : Encoding.GetEncoding(encoding);
				reader = new StreamReader(fileName, enc);
				return 0;
			}
			catch (IOException)
			{
				return -1;
			}
			catch (System.UnauthorizedAccessException)
			{
				return -1;
			}
		}

		/// <summary>
		/// Moves to the next record: 0 when there is one, 1 at the end of the file, -1 when no file
		/// is open.
		/// </summary>
		public short dfrnext()
		{
			if (reader == null)
				return -1;
			string line = reader.ReadLine();
			if (line == null)
				return 1;
			fields = line.Split(new[] { fieldDelimiter }, System.StringSplitOptions.None);
			nextField = 0;
			return 0;
		}

		/// <summary>
		/// Gives the record's next field as text, cut to the given length: 0 when there was one,
		/// 1 (and an empty text) when the record has no more.
		/// </summary>
		public short dfrgtxt(out string text, int length)
		{
			text = "";
			if (fields == null || nextField >= fields.Length)
				return 1;
			text = fields[nextField++];
			if (length > 0 && text.Length > length)
				text = text.Substring(0, length);
			return 0;
		}

		/// <summary>
		/// Closes the file: 0, or -1 when none was open.
		/// </summary>
		public short dfrclose()
		{
			if (reader == null)
				return -1;
			reader.Dispose();
			reader = null;
			fields = null;
			return 0;
		}

		private StreamWriter writer;
		private readonly System.Collections.Generic.List<string> record = new System.Collections.Generic.List<string>();
		private string writeDelimiter;

		/// <summary>
		/// Opens the file for writing (appending when append is 1); 0 when it opened, -1 when it
		/// can't be written. An empty field delimiter is ","; an encoding name, when given, is the
		/// file's.
		/// </summary>
		public short dfwopen(string fileName, string fieldDelimiter, string stringDelimiter, int append, string encoding)
		{
			dfwclose();
			writeDelimiter = string.IsNullOrEmpty(fieldDelimiter) ? "," : fieldDelimiter;
			try
			{
				Encoding enc = string.IsNullOrEmpty(encoding) ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding);
				writer = new StreamWriter(fileName, append == 1, enc);
				return 0;
			}
			catch (IOException)
			{
				return -1;
			}
			catch (System.UnauthorizedAccessException)
			{
				return -1;
			}
		}

		/// <summary>
		/// Adds a text field to the record, cut to the given length (0: whole); -1 when no file is open.
		/// </summary>
		public short dfwptxt(string text, int length)
		{
			if (writer == null)
				return -1;
			text = text ?? string.Empty;
			record.Add(length > 0 && text.Length > length ? text.Substring(0, length) : text);
			return 0;
		}

		/// <summary>
		/// Writes the record as a line, its fields joined by the delimiter, and starts the next;
		/// -1 when no file is open.
		/// </summary>
		public short dfwnext()
		{
			if (writer == null)
				return -1;
			writer.WriteLine(string.Join(writeDelimiter, record));
			record.Clear();
			return 0;
		}

		/// <summary>
		/// Closes the file: 0, or -1 when none was open.
		/// </summary>
		public short dfwclose()
		{
			if (writer == null)
				return -1;
			writer.Dispose();
			writer = null;
			record.Clear();
			return 0;
		}
	}
}
