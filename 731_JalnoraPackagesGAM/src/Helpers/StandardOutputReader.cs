/*
 * Routes Console output into the shared output target for as long as an instance lives. The
 * constructor swaps Console.Out for a writer whose WriteLine(string) forwards each line, and
 * Dispose restores the previous writer and closes the new one.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using System;
using System.IO;

namespace Jalnora.Packages.GAM.Helpers
{
	internal class StandardOutputReader : IDisposable
	{
		private System.IO.Stream m_Stream;
		private StreamWriter m_Writer;
		private TextWriter m_OldStdWriter;

		private class OutputWriter : StreamWriter
		{
			public OutputWriter(Stream stream)
				: base(stream)
			{
			}

			public override void WriteLine(string value)
			{
				(CommonServices.Output as IOutputTarget).AddLine(value);
			}
		}

		public StandardOutputReader()
		{
			m_Stream = new MemoryStream();
			m_Writer = new OutputWriter(m_Stream);

			m_OldStdWriter = Console.Out;
			Console.SetOut(m_Writer);
		}

		public void Dispose()
		{
			if (m_OldStdWriter != null)
			{
				// Restoring first keeps Console.Out from pointing at a writer that is about to be
				// closed.
				Console.SetOut(m_OldStdWriter);
			}

			if (m_Writer != null)
			{
				m_Writer.Close();
			}

			if (m_Stream != null)
			{
				m_Stream.Close();
			}
		}
	}
}
