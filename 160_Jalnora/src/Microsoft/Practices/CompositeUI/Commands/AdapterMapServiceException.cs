using System;
using System.Runtime.Serialization;

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>
    /// Exceptions that are thrown by the <see cref="CommandAdapterMapService"/>.
    /// </summary>
    [Serializable]
    public class AdapterMapServiceException : Exception
    {
        /// <summary>
        /// Initializes a new instance of <see cref="AdapterMapServiceException"/>.
        /// </summary>
        public AdapterMapServiceException()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AdapterMapServiceException"/> with a message.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        public AdapterMapServiceException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AdapterMapServiceException"/> with a message and an inner exception.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        /// <param name="innerException">The inner exception.</param>
        public AdapterMapServiceException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="AdapterMapServiceException"/> for the serialization engine.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected AdapterMapServiceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
