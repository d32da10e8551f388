/*
 * Holds one row of a chatbot test: the message sent, the reply received and a Guid, all set by the
 * constructor.
 */
using System;

namespace Elderen.Patterns.Conversational.TestChatbot
{
    public class ResponsesToGrid
    {
        public string Message { get; set; }
        public string Response { get; set; }
        public Guid Guid{ get; set; }
        public ResponsesToGrid(string message, string response, Guid guid)
        {
            Guid = guid;
            Message = message;
            Response = response;
        }
    }
}
