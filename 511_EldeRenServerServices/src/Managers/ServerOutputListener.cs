/*
 * Collects output into ServerMessage entries for one client. It records the thread that created it
 * and ignores adds and clears coming from other threads. Informational text is held in
 * m_BufferedMessage until a line-style message or ReleaseBufferedMessage flushes it, joined to
 * that line or as its own message. When Verbose is false, only errors and warnings are kept. The
 * section and Show members do nothing.
 */
using EldeRen.Server.Contracts;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using System.Threading;

namespace EldeRen.Server.Services.Managers
{
	public class ServerOutputListener : IOutputTarget
	{
		/// <summary>
		/// Messages returns this list itself; WorkingInstanceManager copies it and then clears it.
		/// </summary>
		List<ServerMessage> m_messages = new List<ServerMessage>();
		string m_BufferedMessage = string.Empty;
		/// <summary>
		/// True after buffered text, so the next plain line is joined to the buffer. Line adds
		/// reset it to false.
		/// </summary>
		bool m_sameLine;
		int m_threadId;
		public ServerOutputListener()
		{
			m_threadId = Thread.CurrentThread.ManagedThreadId;
			Verbose = true;
		}

		public bool Verbose { get; set; }

		public List<ServerMessage> Messages { get { return m_messages; } }
		/// <summary>
		/// AddText("Saving") then AddLine("done") gives a single message "Saving... done".
		/// AddText("Saving") then AddErrorLine("x") flushes "Saving" as its own message, then adds
		/// error "x".
		/// </summary>
		void AddMessage(MessageType type, string message)
		{
			try
			{
				// Skipped messages leave the buffer untouched.
				if (!Verbose &&
					type != MessageType.error &&
					type != MessageType.warning)
				{	//DISCARD every message but errors and warnings
					return;
				}
				if (!string.IsNullOrEmpty(m_BufferedMessage))
				{
					if (type != MessageType.message ||
						!m_sameLine)
					{
						m_messages.Add(new ServerMessage(MessageType.message, m_BufferedMessage));
						m_BufferedMessage = string.Empty;
					}
				}
				string messageText;
				if (!string.IsNullOrEmpty(m_BufferedMessage))
				{
					messageText = m_BufferedMessage + "... " + message;
					m_BufferedMessage = string.Empty;
				}
				else
				{
					messageText = message;
				}
				m_messages.Add(new ServerMessage(type, messageText));
			}
			catch
			{
			}
		}
		public void StartSection(string sectionName)
		{
		}

		public void StartSection(string sectionId, string sectionName)
		{
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
		}

		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
		}

		public void EndSection(string sectionName, bool success)
		{
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
		}

		/// <summary>
		/// Levels other than Error, Warning and Information are skipped. Text goes through the line
		/// methods, so their thread and empty checks apply.
		/// </summary>
		public void AddAll(IOutputMessages output, bool textOnly)
		{
			foreach (BaseMessage msg in output)
			{
				switch (msg.Level)
				{
					case MessageLevel.Error:
						AddErrorLine(msg.Text);
						break;
					case MessageLevel.Warning:
						AddWarningLine(msg.Text);
						break;
					case MessageLevel.Information:
						AddLine(msg.Text);
						break;
				}
			}
		}

		public void Show()
		{
		}

		public void Clear()
		{
			// A Clear from any other thread is ignored.
			if (Thread.CurrentThread.ManagedThreadId != m_threadId)
				return;
			this.m_messages.Clear();
		}

		public void Add(OutputError value)
		{
			if (string.IsNullOrEmpty(value.Text) || Thread.CurrentThread.ManagedThreadId != m_threadId)
				return;

			EldeRen.Server.Contracts.MessageType type;

			switch (value.Level)
			{
				case MessageLevel.Error:
					type = EldeRen.Server.Contracts.MessageType.error;
					break;
				case MessageLevel.Warning:
					type = EldeRen.Server.Contracts.MessageType.warning;
					break;
				default:
					type = EldeRen.Server.Contracts.MessageType.message;
					break;
			}

			// Errors and warnings reset m_sameLine, so AddMessage flushes any buffer as a separate
			// message first.
			m_sameLine = type == EldeRen.Server.Contracts.MessageType.message;
			if (m_sameLine)
			{
				// Appended with no separator, unlike AddText: texts "a" then "b" give "ab".
				m_BufferedMessage += value.Text;
			}
			else
			{
				AddMessage(type, value.Text);
			}
		}
		public void AddText(string value)
		{
			if (string.IsNullOrEmpty(value) || Thread.CurrentThread.ManagedThreadId != m_threadId)
				return;

			if (string.IsNullOrEmpty(m_BufferedMessage))
			{
				m_BufferedMessage = value;
			}
			else
			{
				// For example, "Saving" then "step 2" give "Saving... step 2".
				m_BufferedMessage = m_BufferedMessage + "... " + value;
			}
			m_sameLine = true;
		}
		public void AddLine(string value)
		{
			if (string.IsNullOrEmpty(value) || Thread.CurrentThread.ManagedThreadId != m_threadId)
				return;

			AddMessage(EldeRen.Server.Contracts.MessageType.message, value);
			m_sameLine = false;
		}
		public void AddWarningLine(string value)
		{
			if (string.IsNullOrEmpty(value) || Thread.CurrentThread.ManagedThreadId != m_threadId)
				return;

			AddMessage(EldeRen.Server.Contracts.MessageType.warning, value);
			m_sameLine = false;
		}
		public void AddErrorLine(string value)
		{
			if (string.IsNullOrEmpty(value) || Thread.CurrentThread.ManagedThreadId != m_threadId)
				return;

			AddMessage(EldeRen.Server.Contracts.MessageType.error, value);
			m_sameLine = false;
		}

		/// <summary>
		/// This has no thread check, and it flushes whatever text is left in the buffer.
		/// </summary>
		internal void ReleaseBufferedMessage()
		{
			if (!string.IsNullOrEmpty(m_BufferedMessage))
			{
				ServerMessage msg = new ServerMessage(MessageType.message, m_BufferedMessage);
				m_messages.Add(msg);
				m_BufferedMessage = string.Empty;
			}
		}
	}
}
