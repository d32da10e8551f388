/*
 * A mutable help search request made of the search text, a flag for searching headers, and
 * optional highlight tags for wrapping matched words. The shorter constructors chain to the full
 * one: text alone turns header search on, and both shorter forms leave the tags null.
 */
namespace Jalnora.Architecture.UI.Framework.Services
{
    public class HelpSearchRequest : IHelpSearchRequest
    {
        private string m_text;
        private bool m_searchInHeader;
        private string m_preTag; // Pre and post tags to be inserted before and past each word in the result items list
        private string m_postTag; // e.g. <h2>..</h2>

        /// <summary>
        /// Values are stored as given and none are checked, so the text or either tag may be null.
        /// </summary>
        public HelpSearchRequest(string text, bool searchInHeader,
            string highlightPreTag, string highlightPostTag)
        {
            m_text = text;
            m_searchInHeader = searchInHeader;
            m_preTag = highlightPreTag;
            m_postTag = highlightPostTag;
        }

        public HelpSearchRequest(string text, bool searchInHeader)
            : this(text, searchInHeader, null, null)
        {
        }

        public HelpSearchRequest(string text)
            : this(text, true)
        {
        }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public bool SearchInHeader
        {
            get { return m_searchInHeader; }
            set { m_searchInHeader = value; }
        }

        public string HighlightPreTag
        {
            get { return m_preTag; }
            set { m_preTag = value; }
        }

        public string HighlightPostTag
        {
            get { return m_postTag; }
            set { m_postTag = value; }
        }
    }
}
