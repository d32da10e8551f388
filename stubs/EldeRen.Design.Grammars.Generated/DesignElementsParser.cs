// Stand-in for the ANTLR-generated parser of the design grammars (DesignElements.g4), which are not in the
// tree, nor is the grammar to generate them from. The context classes hold only the accessors the
// listeners and visitors call, reading the parse tree (child contexts, terminal nodes); the entry
// rule, which would parse, fails saying so.
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace Elderen.Design.Grammars
{
	public class DesignElementsParser : Parser
	{
		// Token types of the terminals the accessors read; the generated numbering is not in the tree.
		public const int
			Identifier=1;

		public DesignElementsParser(ITokenStream input) : base(input) { }

		public override string GrammarFileName { get { return "DesignElements.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public RulesContext rules()
		{
			throw new NotSupportedException("The design grammars' generated parser is not in this build");
		}

		public class Default_ruleContext : ParserRuleContext
		{
			public ITerminalNode[] Identifier() { return GetTokens(DesignElementsParser.Identifier); }
			public ITerminalNode Identifier(int i) { return GetToken(DesignElementsParser.Identifier, i); }
		}

		public class Define_ruleContext : ParserRuleContext
		{
		}

		public class PropertyContext : ParserRuleContext
		{
		}

		public class PropertyListContext : ParserRuleContext
		{
		}

		public class PropertyvalueContext : ParserRuleContext
		{
		}

		public class Rule_elementContext : ParserRuleContext
		{
		}

		public class RulesContext : ParserRuleContext
		{
		}

		public class User_control_instanceContext : ParserRuleContext
		{
		}

		public class ValueContext : ParserRuleContext
		{
		}
	}
}
