using Lucene.Net.Analysis.Standard;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Search.Highlight;
using Lucene.Net.Util;
using Xunit;

namespace Parts.Tests
{
    public class SearchHighlightTests
    {
        private static QueryHighlightExtractor Extractor(string query)
        {
            var analyzer = new StandardAnalyzer(LuceneVersion.LUCENE_48);
            Query q = new QueryParser(LuceneVersion.LUCENE_48, "content", analyzer).Parse(query);
            return new QueryHighlightExtractor(q, analyzer, "[", "]");
        }

        [Fact]
        public void QueryHighlightExtractor_WrapsTheTermsOfAParsedQueryInTheText()
        {
            Assert.Equal("To [Compile] the [knowledge] [base], run it.",
                Extractor("compile \"knowledge base\"").HighlightText("To Compile the knowledge base, run it."));
        }

        [Fact]
        public void QueryHighlightExtractor_LeavesProhibitedTermsPlainAndGivesNullWhenNoTermOccurs()
        {
            QueryHighlightExtractor extractor = Extractor("build -deploy");
            Assert.Equal("[build] then deploy", extractor.HighlightText("build then deploy"));
            Assert.Null(extractor.HighlightText("deploy only"));
        }
    }
}
