/*
 * Pairs the query highlight extractor with the SearchInHeader choice, as HelpSearcher.Search
 * builds it once per search and hands it to every HelpSearchResult.
 */
using Lucene.Net.Search.Highlight;

namespace Jalnora.Core.UI.Help
{
    public class Highlighter
    {
        private QueryHighlightExtractor m_highlighter;
        private bool m_highlightHeader;

        public Highlighter(QueryHighlightExtractor highlighter, bool highlightHeader)
        {
            m_highlighter = highlighter;
            m_highlightHeader = highlightHeader;
        }

        public QueryHighlightExtractor HighlighExtractor
        {
            get
            {
                return m_highlighter;
            }
        }

        public bool HighlightHeader
        {
            get
            {
                return m_highlightHeader;
            }
        }
    }
}
