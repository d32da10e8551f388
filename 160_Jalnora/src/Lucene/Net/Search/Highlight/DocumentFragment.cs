using System;
using System.Collections;

namespace Lucene.Net.Search.Highlight
{
	/// <summary> Low-level class used to record information about a section of a document 
	/// with a score.
	/// </summary>
	public class DocumentFragment
	{
		private int fragNum;
		private int score;

		private int textEndPos;
		private int textStartPos;

		/// <summary>
		/// Used as a set: only the keys are read, and every value is an empty string, so the count
		/// is the number of distinct terms.
		/// </summary>
		internal Hashtable uniqueTerms;

		/// <param name="textStartPos">the start position of this passage
		/// </param>
		/// <param name="fragNum">the fragment sequence number
		/// </param>
		public DocumentFragment(int textStartPos, int fragNum)
		{
			uniqueTerms = new Hashtable();
			this.textStartPos = textStartPos;
			this.fragNum = fragNum;
		}
		
		///	<summary> Add a term to the set of unique terms in this fragment.
		/// <p>This method assumes the supplied term is an interned String.<p>
		/// </summary>
		/// <param name="term">
		/// </param>
		public void  AddTerm(System.String term)
		{
			// Assigning through the indexer overwrites an existing key, so a repeated term leaves
			// the count unchanged. A null key raises ArgumentNullException, a subclass of
			// ArgumentException, and is ignored here.
			try
			{
				uniqueTerms[term] = "";
			}
			catch (System.ArgumentException)
			{
			}
		}
		
		/// <param name="fragment">
		/// </param>
		/// <returns> true if this fragment follows the one passed
		/// </returns>
		public bool Follows(DocumentFragment fragment)
		{
			// Adjacency is exact position equality. A fragment starting at 120 follows one ending
			// at 120, but not one ending at 119.
			return textStartPos == fragment.textEndPos;
		}
		
		/// <returns> the number of unique terms in this fragment
		/// </returns>
		public int GetScore()
		{
			// Counts distinct terms, not occurrences. Three hits on "foo" and one on "bar" score
			// 2. This does not read or update the Score property.
			return uniqueTerms.Count;
		}
		
		/// <param name="frag2">
		/// </param>
		public void  Merge(DocumentFragment frag2)
		{
			// Keeps this start and takes frag2's end, so frag2 is expected to lie after this
			// fragment. The terms are unioned, so the count never drops.
			textEndPos = frag2.textEndPos;
			System.Collections.IEnumerator i = frag2.uniqueTerms.Keys.GetEnumerator();
			while (i.MoveNext())
			{
				System.String term = (System.String) i.Current;
				uniqueTerms[term] = "";
			}
		}
		
		/// <summary> The fragment sequence number.
		/// </summary>
		public int FragNum
		{
			get { return fragNum; }
            set { this.fragNum = value; }
		}
		
		public int Score
		{
			get { return score; }
            set { this.score = value; }
		}
		
		/// <summary> The end position of this passage.
		/// </summary>
		public int TextEndPos
		{
			get { return textEndPos; }
            set { this.textEndPos = value; }
		}
		
		/// <summary> The start position of this passage.
		/// </summary>
		public int TextStartPos
		{
			get { return textStartPos; }
            set { this.textStartPos = value; }
		}
	}
}
