/*
 * An exception that carries the output messages gathered during validation and renders them under
 * its own message, optionally filtered by level.
 */
using System;
using System.Text;
using Jalnora.Common.Resources;

namespace Jalnora.Common.Diagnostics
{
    public class ValidationException : GxException, IExceptionWithOutput
    {
        private readonly IOutputMessages m_Output;

        public ValidationException(string text, IOutputMessages output)
            : base(text)
        {
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            m_Output = output;
        }

        public string FullMessage
        {
            get
            {
                return GetFullMessage(null);
            }
        }

        /// <summary>
        /// A null level uses all messages, otherwise Output.Filter picks the subset; Message
        /// "Invalid" with two messages gives "Invalid", a line break, the first formatted item, a
        /// line break, then the second.
        /// </summary>
        public string GetFullMessage(MessageLevel? level)
        {
            StringBuilder text = new StringBuilder();

            IOutputMessages outMessages;

            if (level == null)
            {
                outMessages = Output;
            }
            else
            {
                IOutputMessages filteredMessages = Output.Filter(level.Value);
                outMessages = filteredMessages;
            }

            text.Append(Message);

            foreach (BaseMessage msg in outMessages)
            {
                // With an empty Message the first item gets no leading line break.
                if (text.Length > 0)
                {
                    text.AppendLine(string.Empty);
                }

                text.Append(Messages.FormatOutputMessageItem(msg.Text));
            }

            return text.ToString();
        }

        public IOutputMessages Output
        {
            get
            {
                return m_Output;
            }
        }
    }
}
