/*
 * Server message queued under OUTPUT that carries one piece of build output and its kind.
 */
using Contracts;
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class OutputMessage : BuildServerMessage
    {
        public const string KEY = "OUTPUT";
        protected override string GetItemKey()
        {
            return KEY;
        }
        /// <summary>
        /// For example, Warning with Message "disk low" gives "Warning:disk low". A null Message
        /// leaves just "Warning:".
        /// </summary>
        protected override string GetItemValue()
        {
            return this.Type.ToString() + ":" + this.Message;
        }

        public string Message { get; set; }
        public OutputMessageType Type { get; set; }
    }

    /// <summary>
    /// The formatter stores enum values as numbers, so reordering these members changes the meaning
    /// of messages that are already serialized.
    /// </summary>
    public enum OutputMessageType
    {
        Line, Text, Message, Warning, Error, StartSection, EndSection, RawOutput
    }
}
