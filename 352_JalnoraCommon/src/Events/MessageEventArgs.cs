/*
 * Event arguments carrying a single message string that cannot change after construction.
 */
using System;

namespace Jalnora.Common.Events
{
	public class MessageEventArgs : EventArgs
	{
		string m_Message;

		public MessageEventArgs(string message)
		{
			m_Message = message;
		}

		public string Message
		{
			get { return m_Message; }
		}
	}
}
