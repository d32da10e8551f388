using System;

namespace Lucene.Net.Search.Highlight
{
	/// <summary>
	/// Marks one term of the text that matches the query (SimpleTermHighlighter encloses it in
	/// tags); the extractors call it for each matching token.
	/// </summary>
	public interface TermHighlighter
	{
		System.String HighlightTerm(System.String term);
	}
}
