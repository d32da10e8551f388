/*
 * Creates the named text file, overwriting any existing one, at construction and writes lines to
 * it through WriteLine; CloseFile must be called to flush and release the file.
 */
using System.IO;
using System.Windows.Forms;

namespace Jalnora.ReverseEngineering.Core.Prolog
{
	public class PrologSource
	{	
		private string name;
		private StreamWriter writer;
		
		public string Name
		{
			get
			{
				return this.name;
			}			
		}

		public PrologSource(string fileName)
		{
			this.name = fileName;
			this.writer = File.CreateText(fileName);			
		}

		public void WriteLine(string newLine)
		{
			this.writer.WriteLine(newLine);
		}

		public void CloseFile()
		{
			this.writer.Close();
		}
	}
}
