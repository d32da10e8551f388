// Stand-in for GeneXus.Utils.GxFile of GxClasses.dll (more of it, for the business application's
// programs, issue 20): the file made, written line by line and copied. Each of these sets ErrCode
// (0 when it went well, 1 when the file system refused) and ErrDescription.
using System;
using System.IO;

namespace GeneXus.Utils
{
	public partial class GxFile
	{
		private StreamWriter writer;

		public int ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = string.Empty;

		/// <summary>Makes the file empty (and its folder when it has none).</summary>
		public void Create()
		{
			Try(() =>
			{
				string path = GetAbsoluteName();
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.Create(path).Dispose();
			});
		}

		/// <summary>Opens the file to write it from its start, in the encoding named (UTF-8 when none).</summary>
		public void OpenWrite(string encoding)
		{
			Try(() =>
			{
				writer?.Dispose();
				writer = null;
				writer = new StreamWriter(GetAbsoluteName(), false, TextEncoding(encoding));
			});
		}

		/// <summary>Writes the text and a line end to the file opened with OpenWrite.</summary>
		public void WriteLine(string text)
		{
			Try(() =>
			{
				if (writer == null)
					throw new IOException("The file " + Source + " is not open for writing.");
				writer.WriteLine(text);
			});
		}

		/// <summary>Closes the file opened with OpenWrite, its lines written to disk.</summary>
		public void Close()
		{
			Try(() =>
			{
				writer?.Dispose();
				writer = null;
			});
		}

		/// <summary>Copies the file to the path given (relative to the same base directory), replacing one there.</summary>
		public void Copy(string target)
		{
			Try(() => File.Copy(GetAbsoluteName(), AbsoluteName(target), true));
		}

		private void Try(Action action)
		{
			ErrCode = 0;
			ErrDescription = string.Empty;
			try
			{
				action();
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}
	}
}
