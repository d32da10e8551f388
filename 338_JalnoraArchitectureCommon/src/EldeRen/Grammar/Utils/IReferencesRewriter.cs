using Antlr4.Runtime.Tree;

namespace EldeRen.Grammar.Utils
{
	/// <summary>
	/// Parse tree listener that rewrites references in a grammar.
	/// </summary>
	public interface IReferencesRewriter : IParseTreeListener
	{
		/// <summary>
		/// Gives access to the grammar rewriter behind this listener.
		/// </summary>
		GrammarReferenceRewriter Grammar { get; }
	}
}
