/*
 * Wraps the common output service and forwards a call only when the configured TraceLevel allows
 * it. Section starts and ends pass whenever the level is above Off. Plain text needs Info or
 * higher, warnings need Warning and errors need Error. Clear, Show and Add of an OutputError
 * always pass through, and bulk adds are filtered by the same level first.
 */
using System.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Aldanix.Common.Services
{
	public class AldanixOutputFilter : IOutputTarget
	{
		/// <summary>
		/// This threshold is read on every call, so a change to OutputLevel applies to the next
		/// call straight away.
		/// </summary>
		private System.Diagnostics.TraceLevel m_OutputLevel;

		public AldanixOutputFilter(System.Diagnostics.TraceLevel outputLevel)
		{
			m_OutputLevel = outputLevel;
		}

		public System.Diagnostics.TraceLevel OutputLevel
		{
			get
			{
				return m_OutputLevel;
			}

			set
			{
				m_OutputLevel = value;
			}
		}

		#region IOutputTarget Members

		public void StartSection(string sectionName)
		{
			StartSection(sectionName, sectionName);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			if (m_OutputLevel > TraceLevel.Off)
			{
				CommonServices.Output.StartSection(sectionId, sectionName);
			}
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName, sectionName, reuseSection);
		}

		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			if (m_OutputLevel > TraceLevel.Off)
			{
				CommonServices.Output.StartSection(sectionId, sectionName, reuseSection);
			}
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			if (m_OutputLevel > TraceLevel.Off)
			{
				CommonServices.Output.EndSection(sectionId, sectionName, success);
			}
		}

		public void Clear()
		{
			CommonServices.Output.Clear();
		}

		public void AddText(string value)
		{
			// TraceLevel orders Off < Error < Warning < Info < Verbose, so with the level at
			// Warning this text is dropped while warnings and errors still go out.
			if (m_OutputLevel >= TraceLevel.Info)
			{
				CommonServices.Output.AddText(value);
			}
		}

		public void AddLine(string value)
		{
			if (m_OutputLevel >= TraceLevel.Info)
			{
				CommonServices.Output.AddLine(value);
			}
		}

		public void AddWarningLine(string value)
		{
			if (m_OutputLevel >= TraceLevel.Warning)
			{
				CommonServices.Output.AddWarningLine(value);
			}
		}

		public void AddErrorLine(string value)
		{
			if (m_OutputLevel >= TraceLevel.Error)
			{
				CommonServices.Output.AddErrorLine(value);
			}
		}

		public void Add(OutputError value)
		{
			CommonServices.Output.Add(value);
		}

		public void AddAll(IOutputMessages output, bool textOnly)
		{
			if (output != null)
			{
				// The level is cast numerically to MessageLevel, so the filter depends on the two
				// enums sharing values; a null source adds nothing.
				CommonServices.Output.AddAll(output.Filter((MessageLevel)m_OutputLevel), textOnly);
			}
		}

		public void Show()
		{
			CommonServices.Output.Show();
		}

		#endregion
	}
}
