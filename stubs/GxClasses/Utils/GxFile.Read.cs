// Stand-in for GeneXus.Utils.GxFile of GxClasses.dll (more of it, for the access manager's
// conversion programs, issue 22): the file read line by line. OpenRead takes the file's lines at
// once, so nothing stays open; it sets ErrCode and ErrDescription as the others do, and a file
// that can't be read gives no line (Eof at once).
using System.Collections.Generic;
using System.IO;

namespace GeneXus.Utils
{
	public partial class GxFile
	{
		private readonly Queue<string> linesToRead = new Queue<string>();

		/// <summary>Opens the file to read its lines from the start, in the encoding named (UTF-8 when none).</summary>
		public void OpenRead(string encoding)
		{
			linesToRead.Clear();
			Try(() =>
			{
				foreach (string line in File.ReadAllLines(GetAbsoluteName(), TextEncoding(encoding)))
					linesToRead.Enqueue(line);
			});
		}

		/// <summary>True when every line of the file opened with OpenRead has been read.</summary>
		public bool Eof => linesToRead.Count == 0;

		/// <summary>The next line of the file opened with OpenRead, without its line end; "" past the end.</summary>
		public string ReadLine()
		{
			return linesToRead.Count > 0 ? linesToRead.Dequeue() : string.Empty;
		}
	}
}
