/*
 * Rebuilds a text with every query-term token wrapped by a TermHighlighter, splits the result into
 * fixed-size fragments and keeps the top-ranked ones by distinct-term count. GetBestFragments then
 * repeatedly merges fragments whose spans touch, drops empty or zero-scoring ones and cuts their
 * strings from the rebuilt text. The other overloads pick one result or join the results. The
 * rebuilt text is kept in a field between those steps, so GetBestDocFragments must run first, and
 * each call replaces the text of the previous one.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;

namespace Lucene.Net.Search.Highlight
{
	/// <summary> Highlights a set of terms in a text and selects the best 
	/// scoring fragments of the highlighted text.
	/// </summary>
	public class TextHighlighter
	{
		public TextHighlighter(TermHighlighter highlighter, Hashtable terms, Analyzer analyzer)
		{
			this.terms = terms;
			this.highlighter = highlighter;
            this.analyzer = analyzer;
        }
		
		/// <summary>
		/// Returns up to maxNumFragments fragments ordered best first. Their positions index into
		/// the newText field, not into the input text.
		/// </summary>
		public DocumentFragment[] GetBestDocFragments(System.String text, int fragmentSize, int maxNumFragments)
		{
			newText = new System.Text.StringBuilder();
            
            DocumentFragment[] results;
            
            TokenStream tokenStream = null;
			
			System.Collections.ArrayList docFrags = new System.Collections.ArrayList();
			// an array list of DocumentFragment
			DocumentFragment currentFrag = new DocumentFragment(newText.Length, docFrags.Count);
			// An initial fragment at position 0 guarantees at least one fragment, even for empty
			// text.
			docFrags.Add(currentFrag);

			FragmentQueue fragQueue = new FragmentQueue(maxNumFragments);
			
			try
			{
				ICharTermAttribute token;
				IOffsetAttribute offsets;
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
					
					System.String tokenText = text.Substring(startOffset, (endOffset - startOffset));
					
					if (startOffset > lastEndOffset)
						newText.Append(text, lastEndOffset, startOffset - lastEndOffset);
					
					// Matching compares the analyzer's term text with the stored keys, while
					// tokenText taken from the offsets is what gets wrapped, so the original
					// casing is shown.
					if (terms.ContainsKey(token.ToString()))
					{
						newText.Append(highlighter.HighlightTerm(tokenText));
						currentFrag.AddTerm(token.ToString());
					}
					else
					{
						newText.Append(tokenText);
					}
					
					// Length includes inserted tags. With fragmentSize 50 and one fragment already
					// listed, the first cut comes at 100 characters, then 150 and 200, each only
					// after a whole token.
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
					fragQueue.InsertWithOverflow(currIter.Current);
				}
				
				DocumentFragment[] fragTexts = new DocumentFragment[fragQueue.Count];
				// The queue pops the lowest rank first, meaning fewer distinct terms, or equal
				// terms and a later fragment number. Filling backwards therefore puts the best
				// fragment at index 0.
				for (int i = fragTexts.Length - 1; i >= 0; i--)
					fragTexts[i] = (DocumentFragment) fragQueue.Pop();
                    
                results = fragTexts;
			}
			finally
			{
				if (tokenStream != null)
				{
					try
					{
						tokenStream.Dispose();
					}
					catch (System.Exception e)
					{
					}
				}
			}
			return results;
		}
        
        public System.String GetBestFragment(System.String text, int fragmentSize)
        {
            // Returns the single best fragment, or null when no fragment contains a query term.
            System.String[] frags = GetBestFragments(text, fragmentSize, 1);
            if (frags.Length > 0)
            {
                return frags[0];
            }

            return null;
        }
		
		public System.String[] GetBestFragments(System.String text, int fragmentSize, int maxNumFragments)
		{
			// A count of zero or less becomes 1, so the queue always has room for one fragment.
			maxNumFragments = System.Math.Max(1, maxNumFragments); //sanity check
			
			DocumentFragment[] frag = GetBestDocFragments(text, fragmentSize, maxNumFragments);
            
			if (frag.Length > 1)
			{
				bool mergingStillBeingDone;
				
				do 
				{
					// this loop will continue to merge overlapping fragments
					// until there are none found
					
					mergingStillBeingDone = false; 
                
					for (int i = 0; i < frag.Length; i++)
						for (int j = 0; j < frag.Length; j++)
							if ((frag[i] != null) && (frag[j] != null))
							{
								if (frag[i] == null) break;
								
								DocumentFragment frag1 = null;
								DocumentFragment frag2 = null;
								
								int frag1Num = 0;
								int frag2Num = 0;
								
								// Follows means one fragment starts exactly where the other ends,
								// so only touching neighbours are joined. frag1 is always the
								// earlier of the pair.
								if (frag[i].Follows(frag[j]))
								{
									frag1 = frag[j];
									frag1Num = j;
									frag2 = frag[i];
									frag2Num = i;
								}
								else if (frag[j].Follows(frag[i]))
								{
									frag1 = frag[i];
									frag1Num = i;
									frag2 = frag[j];
									frag2Num = j;
								}
								
								if (frag1 != null)
								{
									int bestScoringFragNum;
									int worstScoringFragNum;
									if (frag1.Score > frag2.Score)
									{
										bestScoringFragNum = frag1Num;
										worstScoringFragNum = frag2Num;
									}
									else
									{
										bestScoringFragNum = frag2Num;
										worstScoringFragNum = frag1Num;
									}
									// The earlier fragment absorbs the later one's end position
									// and terms, and one of the two slots is cleared.
									// mergingStillBeingDone forces another full pass, since the
									// grown fragment may now touch a third one.
									frag1.Merge(frag2);
									frag[worstScoringFragNum] = null;
									mergingStillBeingDone = true;
									frag[bestScoringFragNum] = frag1;
								}
							}
				}
				while (mergingStillBeingDone);
			}
            
            ArrayList fragTexts = new ArrayList();
            for (int i = 0; i < frag.Length; i++)
                if ((frag[i] != null) && (frag[i].GetScore() > 0)) {
                    fragTexts.Add(newText.ToString().Substring(frag[i].TextStartPos, (frag[i].TextEndPos - frag[i].TextStartPos)));
                }

            return (System.String[])fragTexts.ToArray(typeof(System.String));
		}
		
		public System.String GetBestFragments(System.String text, int fragmentSize, int maxNumFragments, System.String separator)
		{
			// The separator goes only between fragments, and an empty result gives an empty
			// string.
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
		
		
		internal Analyzer analyzer;
		internal TermHighlighter highlighter;
		internal Hashtable terms;
		private StringBuilder newText;
	}
}
