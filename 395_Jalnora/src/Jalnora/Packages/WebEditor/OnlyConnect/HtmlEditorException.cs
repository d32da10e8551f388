#region NameSpaces
using System;
#endregion

namespace Jalnora.Packages.WebEditor.OnlyConnect
{
    /// <summary>
    /// Exception class
    /// </summary>
    public class HtmlEditorException : System.ApplicationException
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public HtmlEditorException() : base() { }

        /// <summary>
        /// Constructor that accepts a message
        /// </summary>
        /// <param name="message">message for the execption</param>
        public HtmlEditorException(string message) : base(message) { }

        /// <summary>
        /// Constructor that accepts a mesage and exception
        /// </summary>
        /// <param name="message">message for the exception</param>
        /// <param name="inner">another exception to capsulate</param>
        public HtmlEditorException(string message, Exception inner) : base(message, inner) { }
    }
}
