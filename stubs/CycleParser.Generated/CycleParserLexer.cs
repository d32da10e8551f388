// Stand-in for the ANTLR-generated lexer of 239_CycleParser's ISO 8601 grammar (CycleParser.g4), which is not in
// the tree, nor is the grammar to generate it from. Its tokens would come from the generated tables:
// reading one fails, saying so.
using System;
using Antlr4.Runtime;

namespace CycleParser
{
	public class CycleParserLexer : Lexer
	{
		public CycleParserLexer(ICharStream input) : base(input) { }

		public override string GrammarFileName { get { return "CycleParser.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public override IToken NextToken()
		{
			throw new NotSupportedException("The ISO 8601 grammar's generated lexer (CycleParser) is not in this build");
		}
	}
}
