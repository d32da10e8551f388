/*
 * Maps output-target calls onto the MSBuild task log. Lines are written as high-importance
 * messages, warning and error lines as MSBuild warnings and errors, and sections as localized
 * start, result and end lines. Structured messages and bulk output are handed to OutputDistributor
 * with this instance as the target.
 */
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common.Resources;
using Jalnora.Common.Diagnostics;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// An output implementation that writes the current output to the MSBuild log as plain
	/// messages, warnings and errors.
	/// </summary>
	public class NormalOutputService : IOutputTarget, IOutputTrace
	{
		private readonly TaskLoggingHelper m_Log;
		
		public NormalOutputService(TaskLoggingHelper log)
		{
			m_Log = log;
		}
		public void StartSection(string sectionName)
		{
			StartSection(sectionName, sectionName, true);
		}
		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, true);
		}
		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName, sectionName, reuseSection);
		}
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			// The section id and reuseSection are ignored; only the name reaches the log, so
			// sections that share a name cannot be told apart there.
			this.AddLine(Messages.FormatStartSection(sectionName));
		}
		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}
		public void EndSection(string sectionId, string sectionName, bool success)
		{
			// A failed section is reported through LogError, so it counts as an MSBuild error
			// rather than a plain message.
			if (success)
				this.AddLine(Messages.FormatSectionResultSuccess(sectionName));
			else
				this.AddErrorLine(Messages.FormatSectionResultFailed(sectionName));

			this.AddLine(Messages.FormatEndSection(sectionName));
		}
		public void Clear()
		{
		}

		public void AddText(string data)
		{
			AddLine(data);
		}
		public void Trace(string info, TraceImportance level)
		{
			// The level is cast straight to MessageImportance, so its numeric value selects the
			// importance.
			m_Log.LogMessageFromText(info, (MessageImportance)level);
		}
		public void AddLine(string value)
		{
			m_Log.LogMessageFromText(value, MessageImportance.High);
		}
		public void AddWarningLine(string value)
		{
			m_Log.LogWarning(value);
		}
		public void AddErrorLine(string value)
		{
			m_Log.LogError(value);
		}
		public void Add(OutputError msg)
		{
			OutputDistributor.Add(this, msg);
		}
		public void AddAll(IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, output, textOnly);
		}
		public void Show()
		{
		}
	
	}
}
