/*
 * Collects written text in memory and, on disposal, writes it to the path only when that file is
 * missing or holds different text, leaving identical files untouched.
 */
using System.IO;


namespace FileOutput
{
	internal class ChangeDetectingFileWriter : StreamWriter
	{
		private readonly string path;

		private readonly MemoryStream buffer;

		private bool disposed;

		public static ChangeDetectingFileWriter Create(string path)
		{
			MemoryStream stream = new MemoryStream();
			return new ChangeDetectingFileWriter(path, stream);
		}

		private ChangeDetectingFileWriter(string path, MemoryStream stream) : base(stream)
		{
			this.path = path;
			buffer = stream;
		}

		protected override void Dispose(bool disposing)
		{
			if (!disposed)
			{
				// Flushing first moves pending characters into the buffer, so the read below sees
				// all written text.
				this.Flush();
				buffer.Position = 0L;
				string content;
				using (StreamReader reader = new StreamReader(buffer))
				{
					content = reader.ReadToEnd();
				}
				buffer.Dispose();
				if (!File.Exists(path) || File.ReadAllText(path) != content)
				{
					using (StreamWriter writer = new StreamWriter(path))
					{
						writer.Write(content);
					}
				}
				// Marks the comparison done so a repeated Dispose skips it.
				disposed = true;
			}
			base.Dispose(disposing);
		}
	}
}
