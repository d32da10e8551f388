/*
 * Pairs a chatbot message with the dictionary of context data that came with it. GetResponse
 * returns the message, GetSerialized writes the dictionary as indented JSON through Json.NET, and
 * GetInput throws NotImplementedException.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.TestChatbot
{
	public class DialogflowContext : IChatbotContext
	{
		private string m_Message;
		private Dictionary<string, object> m_CurrentContexts;

		public DialogflowContext(string message, Dictionary<string, object> Context)
		{ 
			m_Message = message;
			m_CurrentContexts = Context;
		}

		public Dictionary<string, object> GetContext()
		{
			return m_CurrentContexts;
		}

		public string GetInput()
		{
			throw new NotImplementedException();
		}

		public string GetResponse()
		{
			return m_Message;
		}

		public string GetSerialized()
		{
			return JsonConvert.SerializeObject(m_CurrentContexts, Formatting.Indented);
		}
	}
}
