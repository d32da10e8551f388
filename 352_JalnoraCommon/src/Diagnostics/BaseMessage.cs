/*
 * Gives diagnostic messages a text and a level, both changeable after construction, and declares a
 * callback delegate taking text plus an integer level, with an integer for the info level.
 */
namespace Jalnora.Common.Diagnostics
{
	public abstract class BaseMessage
	{
		private string m_Text;
		private MessageLevel m_Type;
		public BaseMessage(string text, MessageLevel level)
		{
			m_Text = text;
			m_Type = level;
		}
		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}

		public MessageLevel Level
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
	}

	public class MessageHelper
	{
		public delegate void MessageHandler(string message, int ErrorLevel);	

		public static class MessageType
		{
			public const int Info = (int)MessageLevel.Info;
		}
	}
}
