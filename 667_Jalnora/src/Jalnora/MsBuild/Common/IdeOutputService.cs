using System;
using System.Text;

using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;

namespace Jalnora.MsBuild.Common
{
	// Section ids: escape ":-" with ":--" and "-:" with "--:"

	// Text: escape "\" with "\\", Return with "\r" and Line Feed with "\n"


	// Command: S (start section)
	// Section: ID:-:Title
	// Command: >S
	// Example: >S7484e251-id:-:99ae7180-name

	// Command: E (end section)
	// Section: Status + ID:-:Title
	// Status: 0 = Failed or 1 = Success
	// Command: >E
	// Example: >E1ruleeditor:-:rule

	// Command: T (text)
	// Command: >T
	// Example: >Thello word

	// Command: L (line)
	// Command: >L
	// Example: >Lhello word

	// Command: W (warning line)
	// Command: >W
	// Example: >Whello word

	// Command: R (error line)
	// Command: >R
	// Example: >Rhello word

	// Command: O (message with positions)
	// Escape message and positions: escape the text, then escape "-" with "--" and vertical bar with "-1"
	// Command: >O
	// Parameters: level + message (prefixed with the error code, if any), then each position preceded by "|"
	// Example: >O1message|position



	/// <summary>
	/// An output implementation that doesn't work in Visual Studio, but writes the current output to the build log using 
	/// Jalnora tags, wich will be later collected by Visual Studio, into the Output Window.
	/// </summary>
	public class IdeOutputService: IOutputTarget
	{
		readonly TaskLoggingHelper m_Log;

		public IdeOutputService(TaskLoggingHelper log)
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
			// High importance keeps these tagged lines in the log even at low verbosity, so the
			// IDE can pick them up.
			m_Log.LogMessageFromText(">S" + EscapeSectionId(sectionId) + ":-:" + sectionName, MessageImportance.High);
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			// The status digit goes straight after ">E" and before the id, for example
			// ">E1ruleeditor:-:rule".
			m_Log.LogMessageFromText(">E" + (success ? "1" : "0") + EscapeSectionId(sectionId) + ":-:" + sectionName, MessageImportance.High);
		}

		public void Clear()
		{
		}

		string EscapeReturn(string value)
		{
			// \r -> \\r
			// \n -> \\n
			value = value.Replace(@"\", @"\\");
			value = value.Replace("\r", @"\r");
			value = value.Replace("\n", @"\n");
			return value;
		}

		string EscapeReturnSeparator(string value)
		{
			//Escape "-" with "--", escape separator char, and then escape return characters.
			//
			//\r -> \\r
			//\n -> \\n
			//- -> --
			//| -> -1
			value = EscapeReturn(value);
			// "-" is doubled before "|" becomes "-1", so a real "-1" in the text reads "--1" and
			// cannot pass for an escaped bar.
			value = value.Replace("-", @"--");
			value = value.Replace("|", "-1");
			return value;
		}

		string EscapeSectionId(string value)
		{
			// Only the ":-" and "-:" pairs that form the ":-:" separator are escaped; a plain "-"
			// is left alone. For example, "a:-b" becomes "a:--b".
			return value.Replace(":-", ":--").Replace("-:", "--:");
		}

		public void AddText(string value)
		{
			m_Log.LogMessageFromText(">T" + EscapeReturn(value), MessageImportance.High);
		}

		public void AddLine(string value)
		{
			m_Log.LogMessageFromText(">L" + EscapeReturn(value), MessageImportance.High);
		}

		public void AddWarningLine(string value)
		{
			m_Log.LogMessageFromText(">W" + EscapeReturn(value), MessageImportance.High);
		}

		public void AddErrorLine(string value)
		{
			m_Log.LogMessageFromText(">R" + EscapeReturn(value), MessageImportance.High);
		}

		public void Add(OutputError msg)
		{
			// Messages without a position carry no "|" parameters, so they go through the ordinary
			// line and warning paths instead.
			if (msg.Position == null)
			{
				OutputDistributor.Add(this, msg);
				return;
			}

			var line = new StringBuilder(">O");
			// The level is written as its integer value, right after ">O" with no separator, for
			// example ">O1message|position".
			line.Append((int)msg.Level);
			if (String.IsNullOrEmpty(msg.ErrorCode))
			{
				line.Append(EscapeReturnSeparator(msg.Text));
			}
			else
			{
				line.Append(EscapeReturnSeparator(String.Format("{0}: {1}", msg.ErrorCode, msg.Text)));
			}

			foreach (Jalnora.Common.Location.IPosition desc in msg.Positions)
			{
				var position = Jalnora.Common.Location.PositionSerializer.ToString(desc);
				// Positions that serialize to null are skipped entirely, so no empty "|" field is
				// written.
				if (position != null)
				{
					line.Append("|");
					line.Append(EscapeReturnSeparator(position));
				}
			}

			// This uses LogMessage and not LogMessageFromText, so the line is not parsed for
			// canonical error or warning text.
			m_Log.LogMessage(MessageImportance.High, line.ToString());
		}

		public void AddAll(Jalnora.Common.Diagnostics.IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, output, textOnly);
		}

		public void Show()
		{
		}
	}
}
