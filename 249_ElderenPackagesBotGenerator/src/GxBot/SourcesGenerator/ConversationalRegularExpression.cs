namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Conversational Regular Expression
    /// </summary>
    internal class ConversationalRegularExpression
    {
        /// <summary>
        /// The m_ attribute name
        /// </summary>
        private string m_AttributeName;

        /// <summary>
        /// The m_ reg exp
        /// </summary>
        private string m_RegExp;

        /// <summary>
        /// The m_ message
        /// </summary>
        private string m_Message;

        /// <summary>
        /// Gets the name of the attribute.
        /// </summary>
        /// <value>
        /// The name of the attribute.
        /// </value>
        public string AttributeName
        {
            get { return m_AttributeName; }

        }

        /// <summary>
        /// Gets the reg exp.
        /// </summary>
        /// <value>
        /// The reg exp.
        /// </value>
        public string RegExp
        {
            get { return m_RegExp; }

        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message
        {
            get { return m_Message; }

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationalRegularExpression"/> class.
        /// </summary>
        /// <param name="m_AttributeName">Name of the m_ attribute.</param>
        /// <param name="m_RegExp">The m_ reg exp.</param>
        /// <param name="m_Message">The m_ message.</param>
        public ConversationalRegularExpression(string m_AttributeName, string m_RegExp, string m_Message)
        {
            // Pairs an attribute with its validation pattern and the message to show when
            // validation fails. The message may be an empty string.
            this.m_AttributeName = m_AttributeName;
            this.m_RegExp = m_RegExp;
            this.m_Message = m_Message;
        }
    }
}
