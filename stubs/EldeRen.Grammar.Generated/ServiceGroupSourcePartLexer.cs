// Stand-in for the ANTLR-generated lexer of 579_EldeRenGrammar's ServiceGroupSourcePart grammar (ServiceGroupSourcePart.g4), which is not in
// the tree, nor is the grammar to generate it from. Its tokens would come from the generated tables:
// reading one fails, saying so.
using System;
using Antlr4.Runtime;

namespace EldeRen.Grammar.ServiceGroupSource
{
	public class ServiceGroupSourcePartLexer : Lexer
	{
		public ServiceGroupSourcePartLexer(ICharStream input) : base(input) { }

		public override string GrammarFileName { get { return "ServiceGroupSourcePart.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public override IToken NextToken()
		{
			throw new NotSupportedException("The service group source grammar's generated lexer is not in this build");
		}
	}
}
