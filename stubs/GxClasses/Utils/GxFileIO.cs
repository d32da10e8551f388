// Stand-in for the delimited-file reader of GxClasses.dll, the runtime library of the generated
// programs, that a context gives as FileIOInstance: a text file read record by record (one line
// each), its fields split at the field delimiter and taken one after another.
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
	public class GxFileIO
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
	}
}
