namespace Jalnora.TemplateEngine
{
    /// <summary>Implementation of message returned by the template parser</summary>
    public class Message
    {
        /// <summary>
        /// Code and text are stored as given, without checks.
        /// </summary>
        public Message(int code, string text)
        {
            this.code = code;
            this.text = text;
        }
        public int code;
        public string text;
    }

    /// <summary>Implementation of warning messages returned by the template parser</summary>
    public class WarningMessage : Message
    {
        public WarningMessage(int code, string text) : base(code, text) { }
    }

    /// <summary>Implementation of error messages returned by the template parser</summary>
    public class ErrorMessage : Message
    {
        public ErrorMessage(int code, string text) : base(code, text) { }
    }
}
