/*
 * Holds one output entry: its type, an optional event id and the text, with MessageType giving the
 * type's name as a string.
 */
using System;

namespace Jalnora.Elderen.WebIdeProxy.Output
{
    /// <summary>
    /// OutputMessage class to hold Type of message and message text
    /// </summary>
    public class OutputMessage
    {
        public enum OutputMessageType
        {
            Error,
            Warning,
            Message,
            StartSection,
            EndSection,
            Clear,
            Command,
            UIEvent,
            Log
        }

        public OutputMessageType Type { get; set; }
        private string m_message;
        private readonly string m_eventId;

        /// <summary>
        /// The parameterless form builds a Clear message with an empty id and empty text.
        /// </summary>
        public OutputMessage() : this(OutputMessageType.Clear, string.Empty, string.Empty) { }

        /// <summary>
        /// Short form with an empty event id, used for every message type except UI events and log
        /// entries.
        /// </summary>
        internal OutputMessage(OutputMessageType type, string msg) : this(type, string.Empty, msg) { }
        internal OutputMessage(OutputMessageType type, string id, string msg)
        {
            Type = type;
            m_message = msg;
            m_eventId = id;

        }

        public string EventId { get { return m_eventId; } }
        public string Message
        {
            get
            {
                // The value is trimmed on read, which removes the leading newline that
                // line-writing callers add.
                return m_message.Trim();
            }
            set
            {
                m_message = value;
            }
        }

        public string MessageType
        {
            get
            {
                return Type.ToString();
            }
        }
    }
}
