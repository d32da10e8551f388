using System.Collections.Generic;
using System.Text;

namespace Jalnora.Architecture.Common.Threading
{
	/// <summary>
	/// The output state that the runners of one daemon group share: the sections the current
	/// request may open, its line handler, the section open now, and (when kept) the lines read.
	/// </summary>
	public class ProcessRunnerData
	{
		private readonly bool m_KeepLines;

		public ProcessRunnerData(bool keepLines)
		{
			m_KeepLines = keepLines;
			Clear();
		}

		public string FirstSectionName { get; set; }
		public List<string> OtherSectionNames { get; set; }
		public ProcessLine ProcessLine { get; set; }
		public bool ValidOutput { get; set; }
		public string CurrentSection { get; set; }
		public string OutputId { get; set; }
		public StringBuilder AllLines { get; private set; }

		public void AddLine(string line)
		{
			if (m_KeepLines)
				AllLines.Append(line).Append('\n');
		}

		public void Clear()
		{
			FirstSectionName = null;
			OtherSectionNames = null;
			ProcessLine = null;
			ValidOutput = false;
			CurrentSection = null;
			OutputId = null;
			AllLines = new StringBuilder();
		}
	}
}
