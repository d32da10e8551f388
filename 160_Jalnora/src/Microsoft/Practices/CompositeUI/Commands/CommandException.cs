using System;
using System.Runtime.Serialization;

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>
    /// Exceptions that are thrown by the <see cref="ICommand"/>.
    /// </summary>
    [Serializable]
    public class CommandException : Exception
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CommandException"/>.
        /// </summary>
        public CommandException()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="CommandException"/> with a message.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        public CommandException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="CommandException"/> with a message and an inner exception.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        /// <param name="innerException">The inner exception.</param>
        public CommandException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="CommandException"/> for the serialization engine.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CommandException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
