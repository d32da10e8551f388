// Stand-in for the GOLD parser engine's Parser: the LALR parse of a source over a Grammar's tables, step by step
// (Parse), with the token and reduction being handled (TokenText, TokenSymbol, ReductionRule,
// GetReductionSyntaxNode, TokenSyntaxNode). It runs on the tables a Grammar reads, which this build cannot read
// (see Grammar), so there is no grammar to run: parsing reports NotLoadedError, as the engine does without one.
using System;
using System.IO;

namespace GoldParser
{
	public class Parser
	{
		private readonly TextReader m_Source;
		private readonly Grammar m_Grammar;

		public Parser(TextReader source, Grammar grammar)
		{
			m_Source = source;
			m_Grammar = grammar;
		}

		public bool TrimReductions { get; set; }

		public object TokenSyntaxNode { get; set; }

		public int LineNumber { get; private set; }

		public string TokenText { get; private set; }

		public Symbol TokenSymbol { get; private set; }

		public Rule ReductionRule { get; private set; }

		public ParseMessage Parse()
		{
			return ParseMessage.NotLoadedError;
		}

		public Symbol[] GetExpectedTokens()
		{
			return new Symbol[0];
		}

		public object GetReductionSyntaxNode(int index)
		{
			throw new InvalidOperationException("No reduction is being handled");
		}
	}
}
