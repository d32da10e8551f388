// Written from its callers: 363's image index writers (ImageStreamWriter, GeneralJsonImageStreamWriter)
// and 366's TemplateOutputWriter derive from it (base(fileName), overriding GetWriter to choose the
// encoding) and write generated files through it; 762's metadata writers use it the same way.
using System.IO;
using System.Text;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// A writer of a generated file that gathers the text in memory first; when it is closed, the
	/// file is written (through GetWriter) only if it is missing or its text differs, so an unchanged
	/// output keeps its date and is not rebuilt by what depends on it.
	/// </summary>
	public class MemoryFirstFileWriter : StringWriter
	{
		private readonly string m_FileName;
		private bool m_Closed;

		public MemoryFirstFileWriter(string fileName)
		{
			m_FileName = fileName;
		}

		/// <summary>The file written when the writer is closed.</summary>
		public string FileName
		{
			get { return m_FileName; }
		}

		/// <summary>Opens the file for writing; subclasses choose the encoding.</summary>
		protected virtual StreamWriter GetWriter(string fileName)
		{
			return new StreamWriter(fileName, false, new UTF8Encoding(false));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !m_Closed)
			{
				m_Closed = true;
				string text = ToString();
				if (!File.Exists(m_FileName) || File.ReadAllText(m_FileName) != text)
				{
					string directory = Path.GetDirectoryName(m_FileName);
					if (!string.IsNullOrEmpty(directory))
					{
						Directory.CreateDirectory(directory);
					}
					using (StreamWriter writer = GetWriter(m_FileName))
					{
						writer.Write(text);
					}
				}
			}
			base.Dispose(disposing);
		}
	}
}
