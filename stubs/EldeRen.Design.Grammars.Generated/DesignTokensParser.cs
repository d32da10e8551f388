// Stand-in for the ANTLR-generated parser of the design grammars (DesignTokens.g4), which are not in the
// tree, nor is the grammar to generate them from. The context classes hold only the accessors the
// listeners and visitors call, reading the parse tree (child contexts, terminal nodes); the entry
// rule, which would parse, fails saying so.
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace Elderen.Design.Grammars
{
	public class DesignTokensParser : Parser
	{
		// Token types of the terminals the accessors read; the generated numbering is not in the tree.
		public const int
			Identifier=1;

		public DesignTokensParser(ITokenStream input) : base(input) { }

		public override string GrammarFileName { get { return "DesignTokens.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public DesigntokensContext designtokens()
		{
			throw new NotSupportedException("The design grammars' generated parser is not in this build");
		}

		public class ArrayContext : ParserRuleContext
		{
		}

		public class BordergroupContext : ParserRuleContext
		{
		}

		public class ColorgroupContext : ParserRuleContext
		{
		}

		public class ConditionContext : ParserRuleContext
		{
		}

		public class Conditional_tokengroupContext : ParserRuleContext
		{
			public ConditionContext condition() { return GetRuleContext<ConditionContext>(0); }
		}

		public class CustomgroupContext : ParserRuleContext
		{
		}

		public class Data_descContext : ParserRuleContext
		{
		}

		public class Data_infoContext : ParserRuleContext
		{
		}

		public class Data_valueContext : ParserRuleContext
		{
		}

		public class Default_parm_optionContext : ParserRuleContext
		{
			public ITerminalNode Identifier() { return GetToken(DesignTokensParser.Identifier, 0); }
		}

		public class DesigntokensContext : ParserRuleContext
		{
		}

		public class FontgroupContext : ParserRuleContext
		{
		}

		public class FontsizegroupContext : ParserRuleContext
		{
		}

		public class FuncContext : ParserRuleContext
		{
		}

		public class Function_parameterContext : ParserRuleContext
		{
		}

		public class Function_parametersContext : ParserRuleContext
		{
		}

		public class Generic_jsonContext : ParserRuleContext
		{
		}

		public class Group_blockContext : ParserRuleContext
		{
		}

		public class Hexa_valueContext : ParserRuleContext
		{
		}

		public class Json_pairContext : ParserRuleContext
		{
		}

		public class Json_valueContext : ParserRuleContext
		{
		}

		public class Main_valueContext : ParserRuleContext
		{
		}

		public class Media_featuresContext : ParserRuleContext
		{
		}

		public class Media_typeContext : ParserRuleContext
		{
		}

		public class Media_valueContext : ParserRuleContext
		{
		}

		public class MediagroupContext : ParserRuleContext
		{
		}

		public class Multi_valueContext : ParserRuleContext
		{
		}

		public class Named_valueContext : ParserRuleContext
		{
		}

		public class Number_valueContext : ParserRuleContext
		{
		}

		public class OpacitygroupContext : ParserRuleContext
		{
		}

		public class Parm_nameContext : ParserRuleContext
		{
		}

		public class Parm_optionContext : ParserRuleContext
		{
			public ITerminalNode Identifier() { return GetToken(DesignTokensParser.Identifier, 0); }
			public Default_parm_optionContext default_parm_option() { return GetRuleContext<Default_parm_optionContext>(0); }
		}

		public class Parm_optionsContext : ParserRuleContext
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
			public Main_valueContext main_value() { return GetRuleContext<Main_valueContext>(0); }
			public PropertyContext property() { return GetRuleContext<PropertyContext>(0); }
		}

		public class RadiusgroupContext : ParserRuleContext
		{
		}

		public class RegionListContext : ParserRuleContext
		{
		}

		public class ShadowgroupContext : ParserRuleContext
		{
		}

		public class Spacing_unitContext : ParserRuleContext
		{
		}

		public class Spacing_valueContext : ParserRuleContext
		{
		}

		public class SpacinggroupContext : ParserRuleContext
		{
		}

		public class Time_unitContext : ParserRuleContext
		{
		}

		public class Time_valueContext : ParserRuleContext
		{
		}

		public class TimegroupContext : ParserRuleContext
		{
		}

		public class TimingfunctionContext : ParserRuleContext
		{
		}

		public class TokengroupContext : ParserRuleContext
		{
		}

		public class TokengroupnameContext : ParserRuleContext
		{
		}

		public class Tokens_bodyContext : ParserRuleContext
		{
		}

		public class Tokenset_parmContext : ParserRuleContext
		{
			public Parm_nameContext parm_name() { return GetRuleContext<Parm_nameContext>(0); }
		}

		public class Tokenset_parmsContext : ParserRuleContext
		{
		}

		public class TokenvalueContext : ParserRuleContext
		{
			public PropertyContext property() { return GetRuleContext<PropertyContext>(0); }
			public TokengroupnameContext tokengroupname() { return GetRuleContext<TokengroupnameContext>(0); }
		}

		public class TokenvalueReferenceContext : ParserRuleContext
		{
		}

		public class ValueContext : ParserRuleContext
		{
		}

		public class Value_dataContext : ParserRuleContext
		{
		}

		public class ZgroupContext : ParserRuleContext
		{
		}
	}
}
