// Stand-in for the ANTLR-generated lexer of the query language (QueryObject.g4) of
// 691_JalnoraGXplorerCommon, which is not in the tree, nor is the grammar to generate it from. Its
// tokens would come from the generated tables: reading one fails, saying so.
using System;
using Antlr4.Runtime;

namespace Jalnora.GXplorer.Common.Parser
{
	public class QueryObjectLexer : Lexer
	{
		public QueryObjectLexer(ICharStream input) : base(input) { }

		public override string GrammarFileName { get { return "QueryObject.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public override IToken NextToken()
		{
			throw new NotSupportedException("The query language's generated lexer is not in this build");
		}
	}
}
