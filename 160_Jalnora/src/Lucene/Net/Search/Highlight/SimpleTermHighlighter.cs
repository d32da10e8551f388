using System;

namespace Lucene.Net.Search.Highlight
{
	/// <summary> Simple implementation of {@link TermHighlighter}, which encloses search terms 
	/// with user-defined pre- and post-tags (the default tags are 
	/// <code>&lt;B&gt;</code> and <code>&lt;/B&gt;</code> respectively).
	/// </summary>
	public class SimpleTermHighlighter : TermHighlighter
	{
		private System.String postTag;
		private System.String preTag;

		public SimpleTermHighlighter()
		{
			this.preTag = "<B>";
			this.postTag = "</B>";
		}
		
		/// <summary>
		/// The tags are inserted as given and the term is not escaped, so markup characters in the
		/// text pass through unchanged.
		/// </summary>
		public SimpleTermHighlighter(System.String preTag, System.String postTag)
		{
			this.preTag = preTag;
			this.postTag = postTag;
		}
		
		/// <summary> Highlights terms in the  text , extracted from the <CODE>Query</CODE>,
		/// with the specified <i>preTag</i> and <i>postTag</i>.
		/// 
		/// </summary>
		/// <param name="term">
		/// </param>
		/// <returns>result
		/// </returns>
		public System.String HighlightTerm(System.String term)
		{
			// With the default tags, "lucene" becomes "<B>lucene</B>".
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(preTag);
			sb.Append(term);
			sb.Append(postTag);
			
			return sb.ToString();
		}
	}
}
