namespace EldeRen.Grammar.UrlRewriteSource {
using System;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using Antlr4.Runtime.Sharpen;
using Antlr4.Runtime.Tree;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class UrlRewriteSourcePartParser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		UID=1, EQUAL=2, QUERY_STRING_START=3, SEMI_COLON=4, URL_SEPARATOR=5, VAR_PREFIX=6,
		COMMA=7, ARROW=8, OPEN_BRACE=9, CLOSE_BRACE=10, OPEN_PAR=11, CLOSE_PAR=12, ARROBA=13,
		INOUT=14, INTOKEN=15, OUT=16, OPTIONAL=17, Module=18, Ident=19, LINECOMMENT=20,
		BODYCOMMENT=21, CRNEWLINE=22, StringLiteral=23, UnterminatedStringLiteral=24,
		NumericLiteral=25, WS=26;
	public const int
		RULE_source = 0, RULE_rewriteList = 1, RULE_rewriteDefinition = 2, RULE_mapping = 3,
		RULE_external_url = 4, RULE_query_string = 5, RULE_query_parameter = 6,
		RULE_named_parameter = 7, RULE_simple_parameter = 8, RULE_step = 9, RULE_template_code = 10,
		RULE_variable = 11, RULE_implementation = 12, RULE_implementation_reference = 13,
		RULE_guid_string = 14, RULE_implementation_name = 15, RULE_implementation_parameters = 16,
		RULE_parameter = 17, RULE_constparameter = 18, RULE_varparameter = 19,
		RULE_anycomment = 20, RULE_query_parameter_separator = 21;
	public static readonly string[] ruleNames = {
		"source", "rewriteList", "rewriteDefinition", "mapping", "external_url",
		"query_string", "query_parameter", "named_parameter", "simple_parameter",
		"step", "template_code", "variable", "implementation", "implementation_reference",
		"guid_string", "implementation_name", "implementation_parameters", "parameter",
		"constparameter", "varparameter", "anycomment", "query_parameter_separator"
	};

	private static readonly string[] _LiteralNames = {
		null, null, "'='", "'?'", "';'", "'/'", "'&'", "','", "'=>'", "'{'", "'}'",
		"'('", "')'", "'@'", "'inout:'", "'in:'", "'out:'", "'optional:'"
	};
	private static readonly string[] _SymbolicNames = {
		null, "UID", "EQUAL", "QUERY_STRING_START", "SEMI_COLON", "URL_SEPARATOR",
		"VAR_PREFIX", "COMMA", "ARROW", "OPEN_BRACE", "CLOSE_BRACE", "OPEN_PAR",
		"CLOSE_PAR", "ARROBA", "INOUT", "INTOKEN", "OUT", "OPTIONAL", "Module",
		"Ident", "LINECOMMENT", "BODYCOMMENT", "CRNEWLINE", "StringLiteral", "UnterminatedStringLiteral",
		"NumericLiteral", "WS"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}

	public override string GrammarFileName { get { return "UrlRewriteSourcePart.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string SerializedAtn { get { return _serializedATN; } }

	static UrlRewriteSourcePartParser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

		public UrlRewriteSourcePartParser(ITokenStream input) : this(input, Console.Out, Console.Error) { }

		public UrlRewriteSourcePartParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	public class SourceContext : ParserRuleContext {
		public ITerminalNode Eof() { return GetToken(UrlRewriteSourcePartParser.Eof, 0); }
		public RewriteListContext rewriteList() {
			return GetRuleContext<RewriteListContext>(0);
		}
		public AnycommentContext anycomment() {
			return GetRuleContext<AnycommentContext>(0);
		}
		public SourceContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_source; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterSource(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitSource(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSource(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public SourceContext source() {
		SourceContext _localctx = new SourceContext(Context, State);
		EnterRule(_localctx, 0, RULE_source);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 46;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case URL_SEPARATOR:
			case ARROW:
			case OPEN_BRACE:
			case Ident:
				{
				State = 44; rewriteList();
				}
				break;
			case LINECOMMENT:
			case BODYCOMMENT:
				{
				State = 45; anycomment();
				}
				break;
			case Eof:
				break;
			default:
				break;
			}
			State = 48; Match(Eof);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class RewriteListContext : ParserRuleContext {
		public RewriteDefinitionContext[] rewriteDefinition() {
			return GetRuleContexts<RewriteDefinitionContext>();
		}
		public RewriteDefinitionContext rewriteDefinition(int i) {
			return GetRuleContext<RewriteDefinitionContext>(i);
		}
		public RewriteListContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_rewriteList; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterRewriteList(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitRewriteList(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitRewriteList(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public RewriteListContext rewriteList() {
		RewriteListContext _localctx = new RewriteListContext(Context, State);
		EnterRule(_localctx, 2, RULE_rewriteList);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 51;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			do {
				{
				{
				State = 50; rewriteDefinition();
				}
				}
				State = 53;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << URL_SEPARATOR) | (1L << ARROW) | (1L << OPEN_BRACE) | (1L << Ident))) != 0) );
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class RewriteDefinitionContext : ParserRuleContext {
		public MappingContext mapping() {
			return GetRuleContext<MappingContext>(0);
		}
		public ITerminalNode SEMI_COLON() { return GetToken(UrlRewriteSourcePartParser.SEMI_COLON, 0); }
		public RewriteDefinitionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_rewriteDefinition; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterRewriteDefinition(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitRewriteDefinition(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitRewriteDefinition(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public RewriteDefinitionContext rewriteDefinition() {
		RewriteDefinitionContext _localctx = new RewriteDefinitionContext(Context, State);
		EnterRule(_localctx, 4, RULE_rewriteDefinition);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 55; mapping();
			State = 56; Match(SEMI_COLON);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class MappingContext : ParserRuleContext {
		public ITerminalNode ARROW() { return GetToken(UrlRewriteSourcePartParser.ARROW, 0); }
		public ImplementationContext implementation() {
			return GetRuleContext<ImplementationContext>(0);
		}
		public External_urlContext external_url() {
			return GetRuleContext<External_urlContext>(0);
		}
		public MappingContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_mapping; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterMapping(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitMapping(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitMapping(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public MappingContext mapping() {
		MappingContext _localctx = new MappingContext(Context, State);
		EnterRule(_localctx, 6, RULE_mapping);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 59;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << URL_SEPARATOR) | (1L << OPEN_BRACE) | (1L << Ident))) != 0)) {
				{
				State = 58; external_url();
				}
			}

			State = 61; Match(ARROW);
			State = 62; implementation();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class External_urlContext : ParserRuleContext {
		public ITerminalNode[] URL_SEPARATOR() { return GetTokens(UrlRewriteSourcePartParser.URL_SEPARATOR); }
		public ITerminalNode URL_SEPARATOR(int i) {
			return GetToken(UrlRewriteSourcePartParser.URL_SEPARATOR, i);
		}
		public ITerminalNode QUERY_STRING_START() { return GetToken(UrlRewriteSourcePartParser.QUERY_STRING_START, 0); }
		public Query_stringContext query_string() {
			return GetRuleContext<Query_stringContext>(0);
		}
		public StepContext[] step() {
			return GetRuleContexts<StepContext>();
		}
		public StepContext step(int i) {
			return GetRuleContext<StepContext>(i);
		}
		public External_urlContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_external_url; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterExternal_url(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitExternal_url(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitExternal_url(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public External_urlContext external_url() {
		External_urlContext _localctx = new External_urlContext(Context, State);
		EnterRule(_localctx, 8, RULE_external_url);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 74;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case URL_SEPARATOR:
				{
				State = 64; Match(URL_SEPARATOR);
				}
				break;
			case OPEN_BRACE:
			case Ident:
				{
				State = 65; step();
				State = 71;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while (_la==URL_SEPARATOR) {
					{
					State = 69;
					ErrorHandler.Sync(this);
					switch ( Interpreter.AdaptivePredict(TokenStream,3,Context) ) {
					case 1:
						{
						State = 66; Match(URL_SEPARATOR);
						State = 67; step();
						}
						break;
					case 2:
						{
						State = 68; Match(URL_SEPARATOR);
						}
						break;
					}
					}
					State = 73;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			State = 78;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==QUERY_STRING_START) {
				{
				State = 76; Match(QUERY_STRING_START);
				State = 77; query_string();
				}
			}

			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Query_stringContext : ParserRuleContext {
		public Query_parameterContext[] query_parameter() {
			return GetRuleContexts<Query_parameterContext>();
		}
		public Query_parameterContext query_parameter(int i) {
			return GetRuleContext<Query_parameterContext>(i);
		}
		public Query_parameter_separatorContext[] query_parameter_separator() {
			return GetRuleContexts<Query_parameter_separatorContext>();
		}
		public Query_parameter_separatorContext query_parameter_separator(int i) {
			return GetRuleContext<Query_parameter_separatorContext>(i);
		}
		public Query_stringContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_query_string; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterQuery_string(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitQuery_string(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitQuery_string(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Query_stringContext query_string() {
		Query_stringContext _localctx = new Query_stringContext(Context, State);
		EnterRule(_localctx, 10, RULE_query_string);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 80; query_parameter();
			State = 86;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==VAR_PREFIX || _la==COMMA) {
				{
				{
				State = 81; query_parameter_separator();
				State = 82; query_parameter();
				}
				}
				State = 88;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Query_parameterContext : ParserRuleContext {
		public Simple_parameterContext simple_parameter() {
			return GetRuleContext<Simple_parameterContext>(0);
		}
		public Named_parameterContext named_parameter() {
			return GetRuleContext<Named_parameterContext>(0);
		}
		public Query_parameterContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_query_parameter; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterQuery_parameter(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitQuery_parameter(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitQuery_parameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Query_parameterContext query_parameter() {
		Query_parameterContext _localctx = new Query_parameterContext(Context, State);
		EnterRule(_localctx, 12, RULE_query_parameter);
		try {
			State = 91;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case OPEN_BRACE:
			case StringLiteral:
			case NumericLiteral:
				EnterOuterAlt(_localctx, 1);
				{
				State = 89; simple_parameter();
				}
				break;
			case Ident:
				EnterOuterAlt(_localctx, 2);
				{
				State = 90; named_parameter();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Named_parameterContext : ParserRuleContext {
		public ITerminalNode Ident() { return GetToken(UrlRewriteSourcePartParser.Ident, 0); }
		public ITerminalNode EQUAL() { return GetToken(UrlRewriteSourcePartParser.EQUAL, 0); }
		public Template_codeContext template_code() {
			return GetRuleContext<Template_codeContext>(0);
		}
		public ConstparameterContext constparameter() {
			return GetRuleContext<ConstparameterContext>(0);
		}
		public Named_parameterContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_named_parameter; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterNamed_parameter(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitNamed_parameter(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitNamed_parameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Named_parameterContext named_parameter() {
		Named_parameterContext _localctx = new Named_parameterContext(Context, State);
		EnterRule(_localctx, 14, RULE_named_parameter);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 93; Match(Ident);
			State = 94; Match(EQUAL);
			State = 97;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case OPEN_BRACE:
				{
				State = 95; template_code();
				}
				break;
			case StringLiteral:
			case NumericLiteral:
				{
				State = 96; constparameter();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Simple_parameterContext : ParserRuleContext {
		public Template_codeContext template_code() {
			return GetRuleContext<Template_codeContext>(0);
		}
		public ConstparameterContext constparameter() {
			return GetRuleContext<ConstparameterContext>(0);
		}
		public Simple_parameterContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_simple_parameter; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterSimple_parameter(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitSimple_parameter(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSimple_parameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Simple_parameterContext simple_parameter() {
		Simple_parameterContext _localctx = new Simple_parameterContext(Context, State);
		EnterRule(_localctx, 16, RULE_simple_parameter);
		try {
			State = 101;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case OPEN_BRACE:
				EnterOuterAlt(_localctx, 1);
				{
				State = 99; template_code();
				}
				break;
			case StringLiteral:
			case NumericLiteral:
				EnterOuterAlt(_localctx, 2);
				{
				State = 100; constparameter();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class StepContext : ParserRuleContext {
		public ITerminalNode OPEN_BRACE() { return GetToken(UrlRewriteSourcePartParser.OPEN_BRACE, 0); }
		public VariableContext variable() {
			return GetRuleContext<VariableContext>(0);
		}
		public ITerminalNode CLOSE_BRACE() { return GetToken(UrlRewriteSourcePartParser.CLOSE_BRACE, 0); }
		public ITerminalNode Ident() { return GetToken(UrlRewriteSourcePartParser.Ident, 0); }
		public StepContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_step; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterStep(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitStep(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitStep(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public StepContext step() {
		StepContext _localctx = new StepContext(Context, State);
		EnterRule(_localctx, 18, RULE_step);
		try {
			State = 108;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case OPEN_BRACE:
				EnterOuterAlt(_localctx, 1);
				{
				State = 103; Match(OPEN_BRACE);
				State = 104; variable();
				State = 105; Match(CLOSE_BRACE);
				}
				break;
			case Ident:
				EnterOuterAlt(_localctx, 2);
				{
				State = 107; Match(Ident);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Template_codeContext : ParserRuleContext {
		public ITerminalNode OPEN_BRACE() { return GetToken(UrlRewriteSourcePartParser.OPEN_BRACE, 0); }
		public VariableContext variable() {
			return GetRuleContext<VariableContext>(0);
		}
		public ITerminalNode CLOSE_BRACE() { return GetToken(UrlRewriteSourcePartParser.CLOSE_BRACE, 0); }
		public Template_codeContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_template_code; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterTemplate_code(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitTemplate_code(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitTemplate_code(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Template_codeContext template_code() {
		Template_codeContext _localctx = new Template_codeContext(Context, State);
		EnterRule(_localctx, 20, RULE_template_code);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 110; Match(OPEN_BRACE);
			State = 111; variable();
			State = 112; Match(CLOSE_BRACE);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class VariableContext : ParserRuleContext {
		public ITerminalNode VAR_PREFIX() { return GetToken(UrlRewriteSourcePartParser.VAR_PREFIX, 0); }
		public ITerminalNode Ident() { return GetToken(UrlRewriteSourcePartParser.Ident, 0); }
		public VariableContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_variable; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterVariable(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitVariable(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitVariable(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public VariableContext variable() {
		VariableContext _localctx = new VariableContext(Context, State);
		EnterRule(_localctx, 22, RULE_variable);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 114; Match(VAR_PREFIX);
			State = 115; Match(Ident);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class ImplementationContext : ParserRuleContext {
		public Implementation_nameContext implementation_name() {
			return GetRuleContext<Implementation_nameContext>(0);
		}
		public Implementation_referenceContext implementation_reference() {
			return GetRuleContext<Implementation_referenceContext>(0);
		}
		public Implementation_parametersContext implementation_parameters() {
			return GetRuleContext<Implementation_parametersContext>(0);
		}
		public ImplementationContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_implementation; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ImplementationContext implementation() {
		ImplementationContext _localctx = new ImplementationContext(Context, State);
		EnterRule(_localctx, 24, RULE_implementation);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 119;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case Module:
			case Ident:
				{
				State = 117; implementation_name();
				}
				break;
			case ARROBA:
				{
				State = 118; implementation_reference();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			State = 122;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==OPEN_PAR) {
				{
				State = 121; implementation_parameters();
				}
			}

			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Implementation_referenceContext : ParserRuleContext {
		public ITerminalNode[] ARROBA() { return GetTokens(UrlRewriteSourcePartParser.ARROBA); }
		public ITerminalNode ARROBA(int i) {
			return GetToken(UrlRewriteSourcePartParser.ARROBA, i);
		}
		public Guid_stringContext guid_string() {
			return GetRuleContext<Guid_stringContext>(0);
		}
		public Implementation_referenceContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_implementation_reference; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation_reference(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation_reference(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation_reference(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Implementation_referenceContext implementation_reference() {
		Implementation_referenceContext _localctx = new Implementation_referenceContext(Context, State);
		EnterRule(_localctx, 26, RULE_implementation_reference);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 124; Match(ARROBA);
			State = 125; guid_string();
			State = 126; Match(ARROBA);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Guid_stringContext : ParserRuleContext {
		public ITerminalNode UID() { return GetToken(UrlRewriteSourcePartParser.UID, 0); }
		public Guid_stringContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_guid_string; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterGuid_string(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitGuid_string(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitGuid_string(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Guid_stringContext guid_string() {
		Guid_stringContext _localctx = new Guid_stringContext(Context, State);
		EnterRule(_localctx, 28, RULE_guid_string);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 128; Match(UID);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Implementation_nameContext : ParserRuleContext {
		public ITerminalNode Ident() { return GetToken(UrlRewriteSourcePartParser.Ident, 0); }
		public ITerminalNode[] Module() { return GetTokens(UrlRewriteSourcePartParser.Module); }
		public ITerminalNode Module(int i) {
			return GetToken(UrlRewriteSourcePartParser.Module, i);
		}
		public Implementation_nameContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_implementation_name; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation_name(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation_name(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation_name(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Implementation_nameContext implementation_name() {
		Implementation_nameContext _localctx = new Implementation_nameContext(Context, State);
		EnterRule(_localctx, 30, RULE_implementation_name);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 133;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Module) {
				{
				{
				State = 130; Match(Module);
				}
				}
				State = 135;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 136; Match(Ident);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Implementation_parametersContext : ParserRuleContext {
		public ITerminalNode OPEN_PAR() { return GetToken(UrlRewriteSourcePartParser.OPEN_PAR, 0); }
		public ITerminalNode CLOSE_PAR() { return GetToken(UrlRewriteSourcePartParser.CLOSE_PAR, 0); }
		public ParameterContext[] parameter() {
			return GetRuleContexts<ParameterContext>();
		}
		public ParameterContext parameter(int i) {
			return GetRuleContext<ParameterContext>(i);
		}
		public ITerminalNode[] COMMA() { return GetTokens(UrlRewriteSourcePartParser.COMMA); }
		public ITerminalNode COMMA(int i) {
			return GetToken(UrlRewriteSourcePartParser.COMMA, i);
		}
		public Implementation_parametersContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_implementation_parameters; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation_parameters(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation_parameters(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation_parameters(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Implementation_parametersContext implementation_parameters() {
		Implementation_parametersContext _localctx = new Implementation_parametersContext(Context, State);
		EnterRule(_localctx, 32, RULE_implementation_parameters);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 138; Match(OPEN_PAR);
			State = 140;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << StringLiteral) | (1L << NumericLiteral) | (1L << VAR_PREFIX) | (1L << INOUT) | (1L << INTOKEN) | (1L << OUT) | (1L << OPTIONAL))) != 0)) {
				{
				State = 139; parameter();
				}
			}

			State = 146;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==COMMA) {
				{
				{
				State = 142; Match(COMMA);
				State = 143; parameter();
				}
				}
				State = 148;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 149; Match(CLOSE_PAR);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class ParameterContext : ParserRuleContext {
		public VarparameterContext varparameter() {
			return GetRuleContext<VarparameterContext>(0);
		}
		public ConstparameterContext constparameter() {
			return GetRuleContext<ConstparameterContext>(0);
		}
		public ParameterContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_parameter; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterParameter(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitParameter(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitParameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ParameterContext parameter() {
		ParameterContext _localctx = new ParameterContext(Context, State);
		EnterRule(_localctx, 34, RULE_parameter);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 153;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case VAR_PREFIX:
			case INOUT:
			case INTOKEN:
			case OUT:
			case OPTIONAL:
				{
				State = 151; varparameter();
				}
				break;
			case StringLiteral:
			case NumericLiteral:
				{
				State = 152; constparameter();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class ConstparameterContext : ParserRuleContext {
		public ITerminalNode StringLiteral() { return GetToken(UrlRewriteSourcePartParser.StringLiteral, 0); }
		public ITerminalNode NumericLiteral() { return GetToken(UrlRewriteSourcePartParser.NumericLiteral, 0); }
		public ConstparameterContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_constparameter; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterConstparameter(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitConstparameter(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitConstparameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ConstparameterContext constparameter() {
		ConstparameterContext _localctx = new ConstparameterContext(Context, State);
		EnterRule(_localctx, 36, RULE_constparameter);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 155;
			_la = TokenStream.LA(1);
			if ( !(_la==StringLiteral || _la==NumericLiteral) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
				Consume();
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class VarparameterContext : ParserRuleContext {
		public ITerminalNode VAR_PREFIX() { return GetToken(UrlRewriteSourcePartParser.VAR_PREFIX, 0); }
		public ITerminalNode Ident() { return GetToken(UrlRewriteSourcePartParser.Ident, 0); }
		public ITerminalNode OUT() { return GetToken(UrlRewriteSourcePartParser.OUT, 0); }
		public ITerminalNode OPTIONAL() { return GetToken(UrlRewriteSourcePartParser.OPTIONAL, 0); }
		public ITerminalNode INTOKEN() { return GetToken(UrlRewriteSourcePartParser.INTOKEN, 0); }
		public ITerminalNode INOUT() { return GetToken(UrlRewriteSourcePartParser.INOUT, 0); }
		public VarparameterContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_varparameter; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterVarparameter(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitVarparameter(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitVarparameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public VarparameterContext varparameter() {
		VarparameterContext _localctx = new VarparameterContext(Context, State);
		EnterRule(_localctx, 38, RULE_varparameter);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 158;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << INOUT) | (1L << INTOKEN) | (1L << OUT) | (1L << OPTIONAL))) != 0)) {
				{
				State = 157;
				_la = TokenStream.LA(1);
				if ( !((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << INOUT) | (1L << INTOKEN) | (1L << OUT) | (1L << OPTIONAL))) != 0)) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
					Consume();
				}
				}
			}

			State = 160; Match(VAR_PREFIX);
			State = 161; Match(Ident);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class AnycommentContext : ParserRuleContext {
		public ITerminalNode LINECOMMENT() { return GetToken(UrlRewriteSourcePartParser.LINECOMMENT, 0); }
		public ITerminalNode BODYCOMMENT() { return GetToken(UrlRewriteSourcePartParser.BODYCOMMENT, 0); }
		public AnycommentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_anycomment; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterAnycomment(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitAnycomment(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAnycomment(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public AnycommentContext anycomment() {
		AnycommentContext _localctx = new AnycommentContext(Context, State);
		EnterRule(_localctx, 40, RULE_anycomment);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 163;
			_la = TokenStream.LA(1);
			if ( !(_la==LINECOMMENT || _la==BODYCOMMENT) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
				Consume();
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Query_parameter_separatorContext : ParserRuleContext {
		public ITerminalNode COMMA() { return GetToken(UrlRewriteSourcePartParser.COMMA, 0); }
		public ITerminalNode VAR_PREFIX() { return GetToken(UrlRewriteSourcePartParser.VAR_PREFIX, 0); }
		public Query_parameter_separatorContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_query_parameter_separator; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.EnterQuery_parameter_separator(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUrlRewriteSourcePartListener typedListener = listener as IUrlRewriteSourcePartListener;
			if (typedListener != null) typedListener.ExitQuery_parameter_separator(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUrlRewriteSourcePartVisitor<TResult> typedVisitor = visitor as IUrlRewriteSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitQuery_parameter_separator(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Query_parameter_separatorContext query_parameter_separator() {
		Query_parameter_separatorContext _localctx = new Query_parameter_separatorContext(Context, State);
		EnterRule(_localctx, 42, RULE_query_parameter_separator);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 165;
			_la = TokenStream.LA(1);
			if ( !(_la==VAR_PREFIX || _la==COMMA) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
				Consume();
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	private static readonly string _serializedATN =
		"\x3\x608B\xA72A\x8133\xB9ED\x417C\x3BE7\x7786\x5964\x3\x1C\xAA\x4\x2\t\x2"+
		"\x4\x3\t\x3\x4\x4\t\x4\x4\x5\t\x5\x4\x6\t\x6\x4\a\t\a\x4\b\t\b\x4\t\t"+
		"\t\x4\n\t\n\x4\v\t\v\x4\f\t\f\x4\r\t\r\x4\xE\t\xE\x4\xF\t\xF\x4\x10\t"+
		"\x10\x4\x11\t\x11\x4\x12\t\x12\x4\x13\t\x13\x4\x14\t\x14\x4\x15\t\x15"+
		"\x4\x16\t\x16\x4\x17\t\x17\x3\x2\x3\x2\x5\x2\x31\n\x2\x3\x2\x3\x2\x3"+
		"\x3\x6\x3\x36\n\x3\r\x3\xE\x3\x37\x3\x4\x3\x4\x3\x4\x3\x5\x5\x5"+
		">\n\x5\x3\x5\x3\x5\x3\x5\x3\x6\x3\x6\x3\x6\x3\x6\x3\x6\a\x6H\n\x6"+
		"\f\x6\xE\x6K\v\x6\x5\x6M\n\x6\x3\x6\x3\x6\x5\x6Q\n\x6\x3\a\x3\a\x3\a\x3"+
		"\a\a\aW\n\a\f\a\xE\aZ\v\a\x3\b\x3\b\x5\b^\n\b\x3\t\x3\t\x3\t\x3\t\x5\t"+
		"d\n\t\x3\n\x3\n\x5\nh\n\n\x3\v\x3\v\x3\v\x3\v\x3\v\x5\vo\n\v\x3\f\x3\f"+
		"\x3\f\x3\f\x3\r\x3\r\x3\r\x3\xE\x3\xE\x5\xEz\n\xE\x3\xE\x5\xE}\n"+
		"\xE\x3\xF\x3\xF\x3\xF\x3\xF\x3\x10\x3\x10\x3\x11\a\x11\x86\n\x11\f\x11"+
		"\xE\x11\x89\v\x11\x3\x11\x3\x11\x3\x12\x3\x12\x5\x12\x8F\n\x12\x3\x12"+
		"\x3\x12\a\x12\x93\n\x12\f\x12\xE\x12\x96\v\x12\x3\x12\x3\x12\x3\x13\x3"+
		"\x13\x5\x13\x9C\n\x13\x3\x14\x3\x14\x3\x15\x5\x15\xA1\n\x15\x3\x15\x3"+
		"\x15\x3\x15\x3\x16\x3\x16\x3\x17\x3\x17\x3\x17\x2\x2\x18\x2\x4\x6\b\n"+
		"\f\xE\x10\x12\x14\x16\x18\x1A\x1C\x1E \"$&(*,\x2\x6\x4\x2\x19\x19\x1B"+
		"\x1B\x3\x2\x10\x13\x3\x2\x16\x17\x3\x2\b\t\x2\xA7\x2\x30\x3\x2\x2\x2\x4"+
		"\x35\x3\x2\x2\x2\x6\x39\x3\x2\x2\x2\b=\x3\x2\x2\x2\nL\x3\x2\x2\x2\fR\x3"+
		"\x2\x2\x2\xE]\x3\x2\x2\x2\x10_\x3\x2\x2\x2\x12g\x3\x2\x2\x2\x14n\x3\x2"+
		"\x2\x2\x16p\x3\x2\x2\x2\x18t\x3\x2\x2\x2\x1Ay\x3\x2\x2\x2\x1C~\x3\x2\x2"+
		"\x2\x1E\x82\x3\x2\x2\x2 \x87\x3\x2\x2\x2\"\x8C\x3\x2\x2\x2$\x9B\x3\x2"+
		"\x2\x2&\x9D\x3\x2\x2\x2(\xA0\x3\x2\x2\x2*\xA5\x3\x2\x2\x2,\xA7\x3\x2\x2"+
		"\x2.\x31\x5\x4\x3\x2/\x31\x5*\x16\x2\x30.\x3\x2\x2\x2\x30/\x3\x2\x2\x2"+
		"\x30\x31\x3\x2\x2\x2\x31\x32\x3\x2\x2\x2\x32\x33\a\x2\x2\x3\x33\x3\x3"+
		"\x2\x2\x2\x34\x36\x5\x6\x4\x2\x35\x34\x3\x2\x2\x2\x36\x37\x3\x2\x2\x2"+
		"\x37\x35\x3\x2\x2\x2\x37\x38\x3\x2\x2\x2\x38\x5\x3\x2\x2\x2\x39:\x5\b"+
		"\x5\x2:;\a\x6\x2\x2;\a\x3\x2\x2\x2<>\x5\n\x6\x2=<\x3\x2\x2\x2=>\x3\x2"+
		"\x2\x2>?\x3\x2\x2\x2?@\a\n\x2\x2@\x41\x5\x1A\xE\x2\x41\t\x3\x2\x2\x2\x42"+
		"M\a\a\x2\x2\x43I\x5\x14\v\x2\x44\x45\a\a\x2\x2\x45H\x5\x14\v\x2\x46H\a\a"+
		"\x2\x2GD\x3\x2\x2\x2GF\x3\x2\x2\x2HK\x3\x2\x2\x2IG\x3\x2\x2\x2IJ\x3\x2\x2"+
		"\x2JM\x3\x2\x2\x2KI\x3\x2\x2\x2LB\x3\x2\x2\x2LC\x3\x2\x2\x2MP\x3\x2\x2\x2"+
		"NO\a\x5\x2\x2OQ\x5\f\a\x2PN\x3\x2\x2\x2PQ\x3\x2\x2\x2Q\v\x3\x2\x2\x2"+
		"RX\x5\xE\b\x2ST\x5,\x17\x2TU\x5\xE\b\x2UW\x3\x2\x2\x2VS\x3\x2\x2\x2"+
		"WZ\x3\x2\x2\x2XV\x3\x2\x2\x2XY\x3\x2\x2\x2Y\r\x3\x2\x2\x2ZX\x3\x2\x2\x2"+
		"[^\x5\x12\n\x2\\^\x5\x10\t\x2][\x3\x2\x2\x2]\\\x3\x2\x2\x2^\xF\x3\x2\x2"+
		"\x2_`\a\x15\x2\x2`c\a\x4\x2\x2\x61\x64\x5\x16\f\x2\x62\x64\x5&\x14\x2"+
		"\x63\x61\x3\x2\x2\x2\x63\x62\x3\x2\x2\x2\x64\x11\x3\x2\x2\x2\x65h\x5\x16"+
		"\f\x2\x66h\x5&\x14\x2ge\x3\x2\x2\x2gf\x3\x2\x2\x2h\x13\x3\x2\x2\x2ij\a"+
		"\v\x2\x2jk\x5\x18\r\x2kl\a\f\x2\x2lo\x3\x2\x2\x2mo\a\x15\x2\x2ni\x3\x2"+
		"\x2\x2nm\x3\x2\x2\x2o\x15\x3\x2\x2\x2pq\a\v\x2\x2qr\x5\x18\r\x2rs\a\f"+
		"\x2\x2s\x17\x3\x2\x2\x2tu\a\b\x2\x2uv\a\x15\x2\x2v\x19\x3\x2\x2\x2wz\x5"+
		" \x11\x2xz\x5\x1C\xF\x2yw\x3\x2\x2\x2yx\x3\x2\x2\x2z|\x3\x2\x2\x2{}\x5"+
		"\"\x12\x2|{\x3\x2\x2\x2|}\x3\x2\x2\x2}\x1B\x3\x2\x2\x2~\x7F\a\xF\x2\x2"+
		"\x7F\x80\x5\x1E\x10\x2\x80\x81\a\xF\x2\x2\x81\x1D\x3\x2\x2\x2\x82\x83\a"+
		"\x3\x2\x2\x83\x1F\x3\x2\x2\x2\x84\x86\a\x14\x2\x2\x85\x84\x3\x2\x2\x2"+
		"\x86\x89\x3\x2\x2\x2\x87\x85\x3\x2\x2\x2\x87\x88\x3\x2\x2\x2\x88\x8A\x3"+
		"\x2\x2\x2\x89\x87\x3\x2\x2\x2\x8A\x8B\a\x15\x2\x2\x8B!\x3\x2\x2\x2\x8C"+
		"\x8E\a\r\x2\x2\x8D\x8F\x5$\x13\x2\x8E\x8D\x3\x2\x2\x2\x8E\x8F\x3\x2\x2"+
		"\x2\x8F\x94\x3\x2\x2\x2\x90\x91\a\t\x2\x2\x91\x93\x5$\x13\x2\x92\x90\x3"+
		"\x2\x2\x2\x93\x96\x3\x2\x2\x2\x94\x92\x3\x2\x2\x2\x94\x95\x3\x2\x2\x2"+
		"\x95\x97\x3\x2\x2\x2\x96\x94\x3\x2\x2\x2\x97\x98\a\xE\x2\x2\x98#\x3\x2"+
		"\x2\x2\x99\x9C\x5(\x15\x2\x9A\x9C\x5&\x14\x2\x9B\x99\x3\x2\x2\x2\x9B\x9A"+
		"\x3\x2\x2\x2\x9C%\x3\x2\x2\x2\x9D\x9E\t\x2\x2\x2\x9E\'\x3\x2\x2\x2\x9F"+
		"\xA1\t\x3\x2\x2\xA0\x9F\x3\x2\x2\x2\xA0\xA1\x3\x2\x2\x2\xA1\xA2\x3\x2\x2"+
		"\x2\xA2\xA3\a\b\x2\x2\xA3\xA4\a\x15\x2\x2\xA4)\x3\x2\x2\x2\xA5\xA6\t\x4"+
		"\x2\x2\xA6+\x3\x2\x2\x2\xA7\xA8\t\x5\x2\x2\xA8-\x3\x2\x2\x2\x15\x30\x37"+
		"=GILPX]cgny|\x87\x8E\x94\x9B\xA0";
	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN.ToCharArray());
}
} // namespace EldeRen.Grammar.UrlRewriteSource
