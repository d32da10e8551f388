using System.Text;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// String-based implementation of <see cref="IOutputTarget" />
	/// </summary>
	internal class StringOutputTarget : IOutputTargetEx
	{
		/// <summary>
		/// The builder only grows. Output returns everything appended since construction or the
		/// last Clear.
		/// </summary>
		private StringBuilder m_accumulatedOutput = new StringBuilder(2048);
		/// <summary>
		/// Plain messages pass through unchanged. A null value formats as an empty line.
		/// </summary>
		private static string m_messageFormat = "{0}";
		/// <summary>
		/// A value "low disk" becomes the line "warning : low disk".
		/// </summary>
		private static string m_warningFormat = "warning : {0}";
		/// <summary>
		/// A value "disk full" becomes the line "error : disk full".
		/// </summary>
		private static string m_errorFormat = "error : {0}";

		#region Public methods and properties

		/// <summary>
		/// Gets all the values added to the target, separated by lines.
		/// </summary>
		public string Output
		{
			// Builds a new string on each call. Each entry ends with Environment.NewLine because
			// every write uses AppendLine.
			get { return m_accumulatedOutput.ToString(); }
		}

		/// <summary>
		/// Adds an error message to the output target.
		/// </summary>
		/// <param name="value">Error to add</param>
		public void Add(OutputError value)
		{
			// Both Add overloads and both AddAll overloads hand this target to OutputDistributor
			// rather than writing to the buffer here.
			OutputDistributor.Add(this, value);
		}

		/// <summary>
		/// Adds an error message to the output target.
		/// </summary>
		/// <param name="sectionName">Section where the error will be added.</param>
		/// <param name="value">Error to add</param>
		public void Add(string sectionName, OutputError value)
		{
			OutputDistributor.Add(this, sectionName, value);
		}

		/// <summary>
		/// Adds a message to the output target. If textOnly is false, messages will be added according to their type.
		/// Otherwise, all messages will be added as simple text.
		/// </summary>
		/// <param name="output">Messages to add</param>
		/// <param name="textOnly">True if all messages must be added as simple text.</param>
		public void AddAll(IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, output, textOnly);
		}

		/// <summary>
		/// Adds a message to the output target. If textOnly is false, messages will be added according to their type.
		/// Otherwise, all messages will be added as simple text.
		/// </summary>
		/// <param name="sectionName">Section where the messages added.</param>
		/// <param name="output">Messages to add</param>
		/// <param name="textOnly">True if all messages must be added as simple text.</param>
		public void AddAll(string sectionName, IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, sectionName, output, textOnly);
		}

		/// <summary>
		/// Adds an error string to the output target.
		/// </summary>
		/// <param name="value">Error to add</param>
		public void AddErrorLine(string value)
		{
			string message = string.Format(m_errorFormat, value);
			m_accumulatedOutput.AppendLine(message);
		}

		/// <summary>
		/// Adds an error string to the output target.
		/// </summary>
		/// <param name="sectionName">Where the error will be added.</param>
		/// <param name="value">Error to add</param>
		public void AddErrorLine(string sectionName, string value)
		{
			// The section name is ignored because this target keeps one flat buffer. Sections show
			// up only through their start and end marker lines.
			AddErrorLine(value);
		}

		/// <summary>
		/// Adds a message to the output target.
		/// </summary>
		/// <param name="value">Message to add</param>
		public void AddLine(string value)
		{
			string message = string.Format(m_messageFormat, value);
			m_accumulatedOutput.AppendLine(message);
		}

		/// <summary>
		/// Adds a message to the output target.
		/// </summary>
		/// <param name="sectionName">Section where the message will be added.</param>
		/// <param name="value">Message to add</param>
		public void AddLine(string sectionName, string value)
		{
			AddLine(value);
		}

		/// <summary>
		/// Adds information or log messages to the output target.
		/// </summary>
		/// <param name="value">The text of an exception or some other log text.</param>
		public void AddText(string value)
		{
			// Log text gets no separate formatting and is written the same way as AddLine.
			AddLine(value);
		}

		/// <summary>
		/// Adds information or log messages to the output target.
		/// </summary>
		/// <param name="sectionName">The section where the message will be added.</param>
		/// <param name="value">The text of an exception or some other log text.</param>
		public void AddText(string sectionName, string value)
		{
			AddLine(sectionName, value);
		}

		/// <summary>
		/// Adds a warning string to the output target.
		/// </summary>
		/// <param name="value">Warning to add</param>
		public void AddWarningLine(string value)
		{
			string message = string.Format(m_warningFormat, value);
			m_accumulatedOutput.AppendLine(message);
		}

		/// <summary>
		/// Adds a warning string to the output target.
		/// </summary>
		/// <param name="sectionName">Section where the message will be added.</param>
		/// <param name="value">Warning to add</param>
		public void AddWarningLine(string sectionName, string value)
		{
			AddWarningLine(value);
		}

		/// <summary>
		/// Clears the output target.
		/// </summary>
		public void Clear()
		{
			m_accumulatedOutput.Clear();
		}

		/// <summary>
		/// Marks the end of the section.
		/// </summary>
		/// <param name="sectionName">The name of a section. It must exist in the output target.</param>
		/// <param name="success">True if the section concluded without errors.</param>
		public void EndSection(string sectionName, bool success)
		{
			// The name serves as both the section id and the title.
			EndSection(sectionName, sectionName, success);
		}

		/// <summary>
		/// Marks the end of the section.
		/// </summary>
		/// <param name="sectionId">The name of the section to close</param>
		/// <param name="sectionName">The title of the section to close. This title appears in the beginning of the section.</param>
		/// <param name="success">True if the section concluded without errors.</param>
		public void EndSection(string sectionId, string sectionName, bool success)
		{
			// The result line always comes before the end marker. A failure goes through
			// AddErrorLine, so it carries the "error : " prefix.
			if (success)
			{
				AddLine(Resources.Messages.FormatSectionResultSuccess(sectionName));
			}
			else
			{
				AddErrorLine(Resources.Messages.FormatSectionResultFailed(sectionName));
			}
			// The end marker is written whether or not the section succeeded.
			AddLine(Resources.Messages.FormatEndSection(sectionName));
		}

		/// <summary>
		/// Shows the target. If the specific target supports showing.
		/// </summary>
		public void Show()
		{
		}

		/// <summary>
		/// Starts the section.
		/// </summary>
		/// <param name="sectionName">The name of the section to open.</param>
		public void StartSection(string sectionName)
		{
			// A section reopens by default.
			StartSection(sectionName, true);
		}

		/// <summary>
		/// Starts the section.
		/// </summary>
		/// <param name="sectionName">The name of the section to open.</param>
		/// <param name="reuseSection">
		/// re-opens the specified section if it were previously closed using EndSection method. True by default.
		/// </param>
		public void StartSection(string sectionName, bool reuseSection)
		{
			// The name serves as both the section id and the title.
			StartSection(sectionName, sectionName, reuseSection);
		}

		/// <summary>
		/// Starts the section.
		/// </summary>
		/// <param name="sectionId">The name of the section to open.</param>
		/// <param name="sectionName">The title of the section that is shown at the beginning.</param>
		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, true);
		}

		/// <summary>
		/// Starts the section.
		/// </summary>
		/// <param name="sectionId">The name of the section to open.</param>
		/// <param name="sectionName">The title of the section that is shown at the beginning.</param>
		/// <param name="reuseSection">
		/// re-opens the specified section if it were previously closed using EndSection method. True by default.
		/// </param>
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			// sectionId and reuseSection are not used. Each call writes a new start line, so a
			// reopened section shows a second start marker.
			AddLine(Resources.Messages.FormatStartSection(sectionName));
		}

		#endregion
	}
}
