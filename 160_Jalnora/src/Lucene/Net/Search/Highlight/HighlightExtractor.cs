/*
 * Collects lowercased term texts from a query tree into a hashtable when the object is built. It
 * then re-tokenizes a document with the analyzer and wraps each matching token through the
 * TermHighlighter. The rebuilt text is cut into fragments, and the best-scoring ones are returned.
 * A FragmentQueue ranks fragments by how many distinct query terms they hold, and the string
 * overload joins them with a separator. Unlike TextHighlighter, adjacent fragments are not merged
 * and fragments without matches are not dropped.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Util;

namespace Lucene.Net.Search.Highlight
{
	public sealed class HighlightExtractor
	{
		/// <summary>
		/// The term set is built once here and later calls only read it, so a different query needs
		/// a new instance.
		/// </summary>
		public HighlightExtractor(TermHighlighter highlighter, Query query, Analyzer analyzer)
		{
			terms = new Hashtable();
			this.highlighter = highlighter;
			this.query = query;
			this.analyzer = analyzer;
			GetTerms(query, ref terms, false);
		}
		
		/// <summary>
		/// Returns at most maxNumFragments strings cut from the highlighted text, best fragment
		/// first. A fragment with no matched term can still be returned when too few fragments
		/// score.
		/// </summary>
		public System.String[] GetBestFragments(System.String text, int fragmentSize, int maxNumFragments)
		{
			System.String[] results;
			
			System.Text.StringBuilder newText = new System.Text.StringBuilder();
			
			TokenStream tokenStream = null;
			
			System.Collections.ArrayList docFrags = new System.Collections.ArrayList();
			// arraylist of [DocumentFragment]
			DocumentFragment currentFrag = new DocumentFragment(newText.Length, docFrags.Count);
			// One fragment exists before tokenizing, starting at position 0 with number 0. With
			// maxNumFragments of at least 1, empty text therefore still yields a single empty
			// fragment.
			docFrags.Add(currentFrag);
			
			FragmentQueue fragQueue = new FragmentQueue(maxNumFragments);
			
			try
			{
				ICharTermAttribute token;
				IOffsetAttribute offsets;
				System.String tokenText;
				int startOffset;
				int endOffset;
				int lastEndOffset = 0;
				
				tokenStream = analyzer.GetTokenStream(null, new System.IO.StringReader(text));
				
				token = tokenStream.AddAttribute<ICharTermAttribute>();
				offsets = tokenStream.AddAttribute<IOffsetAttribute>();
				tokenStream.Reset();
				while (tokenStream.IncrementToken())
				{
					startOffset = offsets.StartOffset;
					endOffset = offsets.EndOffset;
					
					// The shown text is cut from the original string by offsets. Highlights keep
					// the source spelling, while matching below uses the analyzer's term text.
					tokenText = text.Substring(startOffset, (endOffset) - (startOffset));
					
					// Gaps between tokens, such as spaces or punctuation the analyzer drops, are
					// copied verbatim so the rebuilt text keeps the source layout.
					if (startOffset > lastEndOffset)
						newText.Append(text, lastEndOffset, startOffset - lastEndOffset);
					
					// Query terms were lowercased, so a token only matches if the analyzer also
					// emits it in lowercase.
					if (terms.Contains(token.ToString()))
					{
						newText.Append(highlighter.HighlightTerm(tokenText));
						currentFrag.AddTerm(token.ToString());
					}
					else
					{
						newText.Append(tokenText);
					}
					
					// Positions count highlighted text including tags. Because docFrags already
					// holds one fragment, with fragmentSize 100 the first cut happens once newText
					// reaches 200 characters, the next at 300, then 400. A cut only falls after a
					// whole token.
					if (newText.Length >= (fragmentSize) * (docFrags.Count + 1))
					{
						currentFrag.TextEndPos = newText.Length;
						currentFrag = new DocumentFragment(newText.Length, docFrags.Count);
						docFrags.Add(currentFrag);
					}
					
					lastEndOffset = endOffset;
				}
				
				if (lastEndOffset < text.Length)
					newText.Append(text, lastEndOffset, text.Length - lastEndOffset);
				
				currentFrag.TextEndPos = newText.Length;
				
				//new sort the frags by score asc
				IEnumerator currIter = docFrags.GetEnumerator();
				while (currIter.MoveNext())
				{
					// InsertWithOverflow keeps only the maxNumFragments highest-ranked fragments.
					// LessThan ranks by distinct-term count, and on ties the lower fragment number
					// ranks higher.
					fragQueue.InsertWithOverflow(currIter.Current);
				}
				
				System.String[] fragTexts = new System.String[fragQueue.Count];
				// Pop yields the lowest-ranked fragment first, so filling the array from the end
				// leaves the best fragment at index 0.
				for (int i = fragTexts.Length - 1; i >= 0; i--)
				{
					DocumentFragment tempDocFrag = (DocumentFragment) fragQueue.Pop();
					fragTexts[i] = newText.ToString().Substring(tempDocFrag.TextStartPos, (tempDocFrag.TextEndPos) - (tempDocFrag.TextStartPos));
				}
				results = fragTexts;
			}
			finally
			{
				if (tokenStream != null)
				{
					try
					{
						// Exceptions from Dispose are swallowed so they cannot replace the result
						// or an exception already in flight.
						tokenStream.Dispose();
					}
					catch (System.Exception e)
					{
					}
				}
			}
			return results;
		}
		
		/// <summary>
		/// Joins the fragments in rank order, with the separator only between neighbours. No
		/// fragments gives an empty string.
		/// </summary>
		public System.String GetBestFragments(System.String text, int fragmentSize, int maxNumFragments, System.String separator)
		{
			System.String[] sections = GetBestFragments(text, fragmentSize, maxNumFragments);
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			for (int i = 0; i < sections.Length; i++)
			{
				if (i > 0)
				{
					result.Append(separator);
				}
				result.Append(sections[i]);
			}
			return result.ToString();
		}

        /// <summary>
        /// Walks a query tree and adds each found term's lowercased text to terms. A query type not
        /// handled by any branch adds nothing.
        /// </summary>
        public static void GetTerms(Query query, ref Hashtable terms, bool prohibited)
        {
            if (typeof(BooleanQuery).IsInstanceOfType(query))
            {
                GetTermsFromBooleanQuery((BooleanQuery)query, ref terms, prohibited);
            }
            else if (typeof(PhraseQuery).IsInstanceOfType(query))
            {
                GetTermsFromPhraseQuery((PhraseQuery)query, ref terms);
            }
            else if (typeof(TermQuery).IsInstanceOfType(query))
            {
                GetTermsFromTermQuery((TermQuery)query, ref terms);
            }
            else if (typeof(PrefixQuery).IsInstanceOfType(query))
            {
                GetTermsFromPrefixQuery((PrefixQuery)query, ref terms, prohibited);
            }
            else if (typeof(TermRangeQuery).IsInstanceOfType(query))
            {
                GetTermsFromRangeQuery((TermRangeQuery)query, ref terms, prohibited);
            }
            else if (typeof(MultiTermQuery).IsInstanceOfType(query))
            {
                GetTermsFromMultiTermQuery((MultiTermQuery)query, ref terms, prohibited);
            }
        }
		
		private static void  GetTermsFromBooleanQuery(BooleanQuery query, ref Hashtable terms, bool prohibited)
		{
			BooleanClause[] queryClauses = query.GetClauses();
			for (int i = 0; i < queryClauses.Length; i++)
			{
				// Prohibited clauses are skipped unless prohibited is true, and the flag is passed
				// down so nested boolean queries follow the same rule.
				if (prohibited || (queryClauses[i].IsProhibited == false))
				{
					HighlightExtractor.GetTerms(queryClauses[i].Query, ref terms, prohibited);
				}					
			}
		}
		
		private static void  GetTermsFromMultiTermQuery(MultiTermQuery query, ref Hashtable terms, bool prohibited)
		{
		}
		
		private static void  GetTermsFromPhraseQuery(PhraseQuery query, ref Hashtable terms)
		{
			Term[] queryTerms = query.GetTerms();
			for (int i = 0; i < queryTerms.Length; i++)
			{
                string term = GetTermsFromTerm(queryTerms[i]);
                // Only the keys are checked when matching. Writing through the indexer means a
                // repeated term just overwrites its entry.
                terms[term] = term;
            }
		}
		
		private static void  GetTermsFromPrefixQuery(PrefixQuery query, ref Hashtable terms, bool prohibited)
		{
		}
		
		private static void  GetTermsFromRangeQuery(TermRangeQuery query, ref Hashtable terms, bool prohibited)
		{
		}
		
		private static System.String GetTermsFromTerm(Term term)
		{
			return term.Text().ToLower();
		}

		private static void  GetTermsFromTermQuery(TermQuery query, ref Hashtable terms)
		{
            string term = GetTermsFromTerm(query.Term);
            terms[term] = term;
        }
        
        private TermHighlighter highlighter;
		private Query query;
		private Analyzer analyzer;
		private Hashtable terms;
	}
}
