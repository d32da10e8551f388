/*
 * Exception type for the conversational patterns parser, with the three usual ApplicationException
 * constructors passing message and inner exception through.
 */
using System;

namespace Elderen.Patterns.Conversational
{
    public class BasicParserException : System.ApplicationException
    {
        public BasicParserException()
        {
        }

        public BasicParserException(string message) : base(message)
        {
        }

        public BasicParserException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
