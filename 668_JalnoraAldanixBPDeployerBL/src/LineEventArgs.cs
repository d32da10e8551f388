/*
 * Event data for one log line: its kind, its text and a success flag. The string-only constructor
 * gives an Info line marked successful, and the two-argument constructor keeps the given type with
 * success true. The parameterless constructor leaves the line null, success false and the type at
 * its default value. All three members can be set afterwards.
 */
using System;

namespace Jalnora.Aldanix.BPDeployer.BL
{
	// -----------------------------------------------------------------------
	// LineEventArgs
	// -----------------------------------------------------------------------
	public class LineEventArgs : EventArgs
	{
		public LineEventArgs()
		{
		}

		public LineEventArgs(string line)
			: this(LineEventType.Info, line, true)
		{
		}

		public LineEventArgs(LineEventType type, string line)
			: this(type, line, true)
		{
		}

		public LineEventArgs(LineEventType type, string line, bool success)
		{
			m_Type = type;
			m_Line = line;
			m_Success = success;
		}

		private LineEventType m_Type;
		public LineEventType Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}

		private string m_Line;
		public string Line
		{
			get
			{
				return m_Line;
			}
			set
			{
				m_Line = value;
			}
		}
		private bool m_Success;
		public bool Success
		{
			get
			{
				return m_Success;
			}
			set
			{
				m_Success = value;
			}
		}
	}
}
