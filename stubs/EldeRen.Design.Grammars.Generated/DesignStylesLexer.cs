// Stand-in for the ANTLR-generated lexer of the design grammars (DesignStyles.g4), which are not in the
// tree, nor is the grammar to generate them from. Its tokens would come from the generated tables:
// reading one fails, saying so.
using System;
using Antlr4.Runtime;

namespace Elderen.Design.Grammars
{
	public class DesignStylesLexer : Lexer
	{
		public DesignStylesLexer(ICharStream input) : base(input) { }

		public override string GrammarFileName { get { return "DesignStyles.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public override IToken NextToken()
		{
			throw new NotSupportedException("The design grammars' generated lexer is not in this build");
		}
	}
}
