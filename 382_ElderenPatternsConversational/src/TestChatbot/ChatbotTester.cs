/*
 * Abstract base for chatbot testers, which send messages, keep a history of responses, check
 * credentials and reset the session.
 */
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.TestChatbot
{
	public abstract class ChatbotTester
	{
		private string m_MessageUrl;
		internal string MessageUrl
		{
			get
			{
				return m_MessageUrl;
			}
			set
			{
				m_MessageUrl = value;
			}
		}
		public abstract ChatbotResponse SendMessage(string message);

		/// <summary>
		/// Searches the history linearly by GUID and returns the serialized context of the first
		/// match, or an empty string when no response has that GUID.
		/// </summary>
		public string GetContext(System.Guid guid)
		{
			foreach(var response in ChatbotResponses())
			{
				if(response.Guid.Equals(guid))
				{
					return response.Context.GetSerialized();
				}
			}
			return "";
		}

		public abstract List<ChatbotResponse> ChatbotResponses();

		public abstract bool CredentialsOK();

		public abstract void ClearContext();
	}
}
