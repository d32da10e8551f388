namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// What a session keeps between requests: its open documents and named values such as the
    /// import and export threads it runs.
    /// </summary>
    public class GxContextData
    {
        private readonly DocumentManager m_documentManager = new DocumentManager();
        private readonly GxContextProperties m_properties = new GxContextProperties();

        public DocumentManager DocumentManager
        {
            get { return m_documentManager; }
        }

        public GxContextProperties Properties
        {
            get { return m_properties; }
        }
    }
}
