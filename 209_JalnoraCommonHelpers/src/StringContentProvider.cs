using System.IO;

namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// Collects the text written to its TextWriter and gives it back as one string.
	/// </summary>
	public class StringContentProvider
	{
		private readonly StringWriter m_Writer = new StringWriter();

		public TextWriter TextWriter
		{
			get { return m_Writer; }
		}

		public string GetContent()
		{
			m_Writer.Flush();
			return m_Writer.ToString();
		}
	}
}
