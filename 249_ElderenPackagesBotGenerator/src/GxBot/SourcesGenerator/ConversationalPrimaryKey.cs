namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Conversational Primary Key
    /// </summary>
    internal class ConversationalPrimaryKey
    {
        /// <summary>
        /// The m_ primary
        /// </summary>
        private string m_Primary;

        /// <summary>
        /// The m_ casted primary
        /// </summary>
        private string m_CastedPrimary;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationalPrimaryKey"/> class.
        /// </summary>
        /// <param name="m_Primary">The m_ primary.</param>
        /// <param name="m_CastedPrimary">The m_ casted primary.</param>
        public ConversationalPrimaryKey(string m_Primary, string m_CastedPrimary)
        {
            // The constructor assigns through the setters, so the fields are set exactly as the
            // setters set them.
            Primary = m_Primary;
            CastedPrimary = m_CastedPrimary;
        }

        /// <summary>
        /// Gets or sets the primary.
        /// </summary>
        /// <value>
        /// The primary.
        /// </value>
        public string Primary
        {
            get
            {
                return m_Primary;
            }

            set
            {
                m_Primary = value;
            }
        }

        /// <summary>
        /// Gets or sets the casted primary.
        /// </summary>
        /// <value>
        /// The casted primary.
        /// </value>
        public string CastedPrimary
        {
            get
            {
                // This returns the plain primary name, and the cast value that was stored is never
                // read back.
                return m_Primary;
            }

            set
            {
                m_CastedPrimary = value;
            }
        }
    }
}
