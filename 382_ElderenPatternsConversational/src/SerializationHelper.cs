/*
 * Splits a semicolon-separated string into trimmed, non-empty messages; for example, " hi ; ;bye"
 * gives ["hi", "bye"], and a null input throws at Split.
 */
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational
{
    class SerializationHelper
    {
        public static List<string> MessagesFormat(string messages)
        {
            string[] messagesParts = messages.Split(';');
            List<string> messagesList = new List<string>();
            foreach (string messagesPart in messagesParts)
            {
                if (!messagesPart.Trim().Equals(""))
                {
                    messagesList.Add(messagesPart.Trim());
                }
            }

            return messagesList;
        }
    }
}
