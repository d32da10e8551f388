/*
 * Turns a query into a set of lowercased term texts and hands it, with a TermHighlighter and an
 * analyzer, to a TextHighlighter that does all the fragment work. The two-argument and tag
 * constructors supply a SimpleTermHighlighter, whose default tags are <B> and </B>.
 */
using System;
using System.Collections;
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Lucene.Net.Search;

namespace Lucene.Net.Search.Highlight
{
	/// <summary> Highlight pieces of text selectively based on a complex query rather than 
	/// on a simple hashtable of query terms.
	/// <p>
	/// The query is broken down into separate terms, which are then wrapped 
	/// with special characters by a {@link TextHighlighter}.
	/// </summary>
	public sealed class QueryHighlightExtractor
	{
		public QueryHighlightExtractor(Query query, Analyzer analyzer):this(new SimpleTermHighlighter(), query, analyzer)
		{
		}
		
		/// <summary>
		/// Terms are gathered before the TextHighlighter is created, because it stores the same
		/// hashtable instance it is given.
		/// </summary>
		public QueryHighlightExtractor(TermHighlighter highlighter, Query query, Analyzer analyzer)
		{
			terms = new Hashtable();
			this.query = query;
			GetTerms(query, ref terms, false);
			
			textHighlighter = new TextHighlighter(highlighter, terms, analyzer);
		}
		
		public QueryHighlightExtractor(Query query, Analyzer analyzer, System.String preTag, System.String postTag):this(new SimpleTermHighlighter(preTag, postTag), query, analyzer)
		{
		}

		public System.String GetBestFragment(System.String text, int fragmentSize)
		{
			return textHighlighter.GetBestFragment(text, fragmentSize);
		}
		
		public System.String[] GetBestFragments(System.String text, int fragmentSize, int maxNumFragments)
		{
			return textHighlighter.GetBestFragments(text, fragmentSize, maxNumFragments);
		}
		
		public System.String GetBestFragments(System.String text, int fragmentSize, int maxNumFragments, System.String separator)
		{
			return textHighlighter.GetBestFragments(text, fragmentSize, maxNumFragments, separator);
		}

		/// <summary>
		/// Only boolean, phrase and term queries contribute terms; any other query type adds
		/// nothing. Prohibited boolean clauses are skipped unless prohibited is true.
		/// </summary>
		public static void GetTerms(Query query, ref Hashtable terms, bool prohibited)
		{
			
			if (typeof(BooleanQuery).IsInstanceOfType(query))
			{
				GetTermsFromBooleanQuery((BooleanQuery) query, ref terms, prohibited);
			}
			else if (typeof(PhraseQuery).IsInstanceOfType(query))
			{
				GetTermsFromPhraseQuery((PhraseQuery) query, ref terms);
			}
			else if (typeof(TermQuery).IsInstanceOfType(query))
			{
				GetTermsFromTermQuery((TermQuery) query, ref terms);
			}
		}
		
		private static void  GetTermsFromBooleanQuery(BooleanQuery query, ref Hashtable terms, bool prohibited)
		{
			BooleanClause[] queryClauses = query.GetClauses();
			for (int i = 0; i < queryClauses.Length; i++)
			{
				if (prohibited || (queryClauses[i].IsProhibited == false))
				{
					QueryHighlightExtractor.GetTerms(queryClauses[i].Query, ref terms, prohibited);
				}					
			}
		}
		
		private static void  GetTermsFromPhraseQuery(PhraseQuery query, ref Hashtable terms)
		{
			Term[] queryTerms = query.GetTerms();
			for (int i = 0; i < queryTerms.Length; i++)
			{
				System.String term = GetTermsFromTerm(queryTerms[i]);
				// Matching checks only the keys, so the stored value is an empty string.
				terms[term] = "";
			}
		}

		private static System.String GetTermsFromTerm(Term term)
		{
			return term.Text().ToLower();
		}
		
		private static void  GetTermsFromTermQuery(TermQuery query, ref Hashtable terms)
		{
			System.String term = GetTermsFromTerm(query.Term);
			terms[term] = "";
		}
		
		/// <summary>
		/// Uses MAX_TEXT_SIZE as the fragment size, so any shorter text stays one fragment and
		/// comes back highlighted whole. If no query term occurs, that fragment scores zero and the
		/// result is null.
		/// </summary>
		public System.String HighlightText(System.String text)
		{
			return GetBestFragment(text, QueryHighlightExtractor.MAX_TEXT_SIZE);
		}

		// Constants
		private static int MAX_TEXT_SIZE = 268435456; // == 256 Mb max text size to be highlighted.
		
		private TextHighlighter textHighlighter;
		private Query query;
		private Hashtable terms;
	}
}
