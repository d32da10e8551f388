/*
 * Holds one turn of a test chat, with its status, context and success flag. Each response gets a
 * fresh GUID at construction, which testers use to look its context up again.
 */
using System;
using System.Net;

namespace Elderen.Patterns.Conversational.TestChatbot
{
	public class ChatbotResponse
	{
		public Guid Guid { get; set; }
		public string Status { get; set; }
		public HttpStatusCode StatusCode { get; set; }
		public IChatbotContext Context { get; set; }
		public string SerialContext{ get; set; }
		public bool IsSuccess { get; set; }
		public ChatbotResponse()
		{ 
			Guid = Guid.NewGuid();
		}

		/// <summary>
		/// Delegates to the context, so Context must be set before this is called.
		/// </summary>
		public string GetSerialized()
		{
			return Context.GetSerialized();
		}
	}
}
