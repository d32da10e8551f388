namespace EldeRen.Grammar.UserControlSource {
using System;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class UserControlParser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache =
		new PredictionContextCache();
	public const int
		PlatformName=1, TEMPLATE=2, ENDTEMPLATE=3, LLL=4, LL=5, WsNormal=6, Data=7, 
		Templatename=8, Ws2=9, Id=10, RRR=11, RR=12, Slash=13, Hash=14, Amp=15, 
		Hat=16, Bang=17, Eq=18, Lt=19, Gt=20, Ws=21, Pct=22, Gtp=23, Ws_Signficant=24;
	public const int
		RULE_usercontrolscreen = 0, RULE_layout = 1, RULE_document = 2, RULE_template = 3, 
		RULE_templateContent = 4, RULE_mustache = 5, RULE_body = 6, RULE_unescapedInterpolation = 7, 
		RULE_interpolation = 8, RULE_mustache_projection = 9, RULE_partial = 10, 
		RULE_section = 11, RULE_invertedSection = 12, RULE_comment = 13;
	public static readonly string[] ruleNames = {
		"usercontrolscreen", "layout", "document", "template", "templateContent", 
		"mustache", "body", "unescapedInterpolation", "interpolation", "mustache_projection", 
		"partial", "section", "invertedSection", "comment"
	};

	private static readonly string[] _LiteralNames = {
		null, null, null, null, "'{{{'", "'{{'", null, null, null, null, null, 
		"'}}}'", "'}}'", "'/'", "'#'", "'&'", "'^'", "'!'", "'='", "'<'", null, 
		null, "'%'", null, "' '"
	};
	private static readonly string[] _SymbolicNames = {
		null, "PlatformName", "TEMPLATE", "ENDTEMPLATE", "LLL", "LL", "WsNormal", 
		"Data", "Templatename", "Ws2", "Id", "RRR", "RR", "Slash", "Hash", "Amp", 
		"Hat", "Bang", "Eq", "Lt", "Gt", "Ws", "Pct", "Gtp", "Ws_Signficant"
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

	public override string GrammarFileName { get { return "UserControlParser.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string SerializedAtn { get { return new string(_serializedATN); } }

	static UserControlParser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

	public UserControlParser(ITokenStream input) : this(input, System.Console.Out, System.Console.Error) { }

	public UserControlParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	[RuleVersion(0)]
	public UsercontrolscreenContext usercontrolscreen() {
		UsercontrolscreenContext _localctx = new UsercontrolscreenContext(Context, State);
		EnterRule(_localctx, 0, RULE_usercontrolscreen);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 29;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			do {
				{
				{
				State = 28; layout();
				}
				}
				State = 31;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << PlatformName) | (1L << TEMPLATE) | (1L << LLL) | (1L << LL) | (1L << Data))) != 0) );
			State = 33; Match(Eof);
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

	[RuleVersion(0)]
	public LayoutContext layout() {
		LayoutContext _localctx = new LayoutContext(Context, State);
		EnterRule(_localctx, 2, RULE_layout);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 36;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==PlatformName) {
				{
				State = 35; Match(PlatformName);
				}
			}

			State = 38; document();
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

	[RuleVersion(0)]
	public DocumentContext document() {
		DocumentContext _localctx = new DocumentContext(Context, State);
		EnterRule(_localctx, 4, RULE_document);
		int _alt;
		try {
			State = 57;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case LLL:
			case LL:
			case Data:
				EnterOuterAlt(_localctx, 1);
				{
				State = 42;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						State = 42;
						ErrorHandler.Sync(this);
						switch (TokenStream.LA(1)) {
						case LLL:
						case LL:
							{
							State = 41; mustache();
							}
							break;
						case Data:
							{
							State = 40; body();
							}
							break;
						default:
							throw new NoViableAltException(this);
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 44;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,3,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				State = 49;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream,4,Context);
				while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER ) {
					if ( _alt==1 ) {
						{
						{
						State = 46; template();
						}
						}
					}
					State = 51;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,4,Context);
				}
				}
				break;
			case TEMPLATE:
				EnterOuterAlt(_localctx, 2);
				{
				State = 53;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 52; template();
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 55;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream,5,Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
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

	[RuleVersion(0)]
	public TemplateContext template() {
		TemplateContext _localctx = new TemplateContext(Context, State);
		EnterRule(_localctx, 6, RULE_template);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 59; Match(TEMPLATE);
			State = 60; Match(Templatename);
			State = 61; templateContent();
			State = 62; Match(ENDTEMPLATE);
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

	[RuleVersion(0)]
	public TemplateContentContext templateContent() {
		TemplateContentContext _localctx = new TemplateContentContext(Context, State);
		EnterRule(_localctx, 8, RULE_templateContent);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 68;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << LLL) | (1L << LL) | (1L << Data))) != 0)) {
				{
				State = 66;
				ErrorHandler.Sync(this);
				switch (TokenStream.LA(1)) {
				case LLL:
				case LL:
					{
					State = 65; mustache();
					}
					break;
				case Data:
					{
					State = 64; body();
					}
					break;
				default:
					throw new NoViableAltException(this);
				}
				}
				State = 70;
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

	[RuleVersion(0)]
	public MustacheContext mustache() {
		MustacheContext _localctx = new MustacheContext(Context, State);
		EnterRule(_localctx, 10, RULE_mustache);
		try {
			State = 82;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,11,Context) ) {
			case 1:
				_localctx = new PropertytagContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 73;
				ErrorHandler.Sync(this);
				switch (TokenStream.LA(1)) {
				case LLL:
					{
					State = 72; unescapedInterpolation();
					}
					break;
				case LL:
					{
					State = 71; interpolation();
					}
					break;
				default:
					throw new NoViableAltException(this);
				}
				}
				break;
			case 2:
				_localctx = new SubtemplateContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 75; partial();
				}
				break;
			case 3:
				_localctx = new SectiontagContext(_localctx);
				EnterOuterAlt(_localctx, 3);
				{
				State = 78;
				ErrorHandler.Sync(this);
				switch ( Interpreter.AdaptivePredict(TokenStream,10,Context) ) {
				case 1:
					{
					State = 76; invertedSection();
					}
					break;
				case 2:
					{
					State = 77; section();
					}
					break;
				}
				}
				break;
			case 4:
				_localctx = new CommentsContext(_localctx);
				EnterOuterAlt(_localctx, 4);
				{
				State = 80; comment();
				}
				break;
			case 5:
				_localctx = new Let_pass_as_isContext(_localctx);
				EnterOuterAlt(_localctx, 5);
				{
				State = 81; mustache_projection();
				}
				break;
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

	[RuleVersion(0)]
	public BodyContext body() {
		BodyContext _localctx = new BodyContext(Context, State);
		EnterRule(_localctx, 12, RULE_body);
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 85;
			ErrorHandler.Sync(this);
			_alt = 1;
			do {
				switch (_alt) {
				case 1:
					{
					{
					State = 84; Match(Data);
					}
					}
					break;
				default:
					throw new NoViableAltException(this);
				}
				State = 87;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream,12,Context);
			} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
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

	[RuleVersion(0)]
	public UnescapedInterpolationContext unescapedInterpolation() {
		UnescapedInterpolationContext _localctx = new UnescapedInterpolationContext(Context, State);
		EnterRule(_localctx, 14, RULE_unescapedInterpolation);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 89; Match(LLL);
			State = 90; Match(Id);
			State = 91; Match(RRR);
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

	[RuleVersion(0)]
	public InterpolationContext interpolation() {
		InterpolationContext _localctx = new InterpolationContext(Context, State);
		EnterRule(_localctx, 16, RULE_interpolation);
		try {
			State = 100;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,13,Context) ) {
			case 1:
				EnterOuterAlt(_localctx, 1);
				{
				State = 93; Match(LL);
				State = 94; Match(Id);
				State = 95; Match(RR);
				}
				break;
			case 2:
				EnterOuterAlt(_localctx, 2);
				{
				State = 96; Match(LL);
				State = 97; Match(Amp);
				State = 98; Match(Id);
				State = 99; Match(RR);
				}
				break;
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

	[RuleVersion(0)]
	public Mustache_projectionContext mustache_projection() {
		Mustache_projectionContext _localctx = new Mustache_projectionContext(Context, State);
		EnterRule(_localctx, 18, RULE_mustache_projection);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 102; Match(LL);
			State = 103; Match(Eq);
			State = 104; Match(Lt);
			State = 105; Match(Pct);
			State = 106; Match(Ws_Signficant);
			State = 107; Match(Pct);
			State = 108; Match(Gtp);
			State = 109; Match(Eq);
			State = 110; Match(RR);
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

	[RuleVersion(0)]
	public PartialContext partial() {
		PartialContext _localctx = new PartialContext(Context, State);
		EnterRule(_localctx, 20, RULE_partial);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 112; Match(LL);
			State = 113; Match(Gt);
			State = 114; Match(Id);
			State = 115; Match(RR);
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

	[RuleVersion(0)]
	public SectionContext section() {
		SectionContext _localctx = new SectionContext(Context, State);
		EnterRule(_localctx, 22, RULE_section);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 117; Match(LL);
			State = 118; Match(Hash);
			State = 119; _localctx.id = Match(Id);
			State = 120; Match(RR);
			State = 122;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,14,Context) ) {
			case 1:
				{
				State = 121; document();
				}
				break;
			}
			State = 124; Match(LL);
			State = 125; Match(Slash);
			State = 126; Match(Id);
			State = 127; Match(RR);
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

	[RuleVersion(0)]
	public InvertedSectionContext invertedSection() {
		InvertedSectionContext _localctx = new InvertedSectionContext(Context, State);
		EnterRule(_localctx, 24, RULE_invertedSection);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 129; Match(LL);
			State = 130; Match(Hat);
			State = 131; _localctx.id = Match(Id);
			State = 132; Match(RR);
			State = 134;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,15,Context) ) {
			case 1:
				{
				State = 133; document();
				}
				break;
			}
			State = 136; Match(LL);
			State = 137; Match(Slash);
			State = 138; Match(Id);
			State = 139; Match(RR);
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

	[RuleVersion(0)]
	public CommentContext comment() {
		CommentContext _localctx = new CommentContext(Context, State);
		EnterRule(_localctx, 26, RULE_comment);
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 141; Match(LL);
			State = 142; Match(Bang);
			State = 146;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream,16,Context);
			while ( _alt!=1 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER ) {
				if ( _alt==1+1 ) {
					{
					{
					State = 143; MatchWildcard();
					}
					}
				}
				State = 148;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream,16,Context);
			}
			State = 149; Match(RR);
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

	public class UsercontrolscreenContext : ParserRuleContext {
		public ITerminalNode Eof() { return GetToken(UserControlParser.Eof, 0); }
		public LayoutContext[] layout() {
			return GetRuleContexts<LayoutContext>();
		}
		public LayoutContext layout(int i) {
			return GetRuleContext<LayoutContext>(i);
		}
		public UsercontrolscreenContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_usercontrolscreen; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterUsercontrolscreen(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitUsercontrolscreen(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitUsercontrolscreen(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class LayoutContext : ParserRuleContext {
		public DocumentContext document() {
			return GetRuleContext<DocumentContext>(0);
		}
		public ITerminalNode PlatformName() { return GetToken(UserControlParser.PlatformName, 0); }
		public LayoutContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_layout; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterLayout(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitLayout(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLayout(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class DocumentContext : ParserRuleContext {
		public BodyContext[] body() {
			return GetRuleContexts<BodyContext>();
		}
		public BodyContext body(int i) {
			return GetRuleContext<BodyContext>(i);
		}
		public MustacheContext[] mustache() {
			return GetRuleContexts<MustacheContext>();
		}
		public MustacheContext mustache(int i) {
			return GetRuleContext<MustacheContext>(i);
		}
		public TemplateContext[] template() {
			return GetRuleContexts<TemplateContext>();
		}
		public TemplateContext template(int i) {
			return GetRuleContext<TemplateContext>(i);
		}
		public DocumentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_document; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterDocument(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitDocument(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitDocument(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class TemplateContext : ParserRuleContext {
		public ITerminalNode TEMPLATE() { return GetToken(UserControlParser.TEMPLATE, 0); }
		public ITerminalNode Templatename() { return GetToken(UserControlParser.Templatename, 0); }
		public TemplateContentContext templateContent() {
			return GetRuleContext<TemplateContentContext>(0);
		}
		public ITerminalNode ENDTEMPLATE() { return GetToken(UserControlParser.ENDTEMPLATE, 0); }
		public TemplateContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_template; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterTemplate(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitTemplate(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitTemplate(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class TemplateContentContext : ParserRuleContext {
		public BodyContext[] body() {
			return GetRuleContexts<BodyContext>();
		}
		public BodyContext body(int i) {
			return GetRuleContext<BodyContext>(i);
		}
		public MustacheContext[] mustache() {
			return GetRuleContexts<MustacheContext>();
		}
		public MustacheContext mustache(int i) {
			return GetRuleContext<MustacheContext>(i);
		}
		public TemplateContentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_templateContent; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterTemplateContent(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitTemplateContent(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitTemplateContent(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class MustacheContext : ParserRuleContext {
		public MustacheContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_mustache; } }
		public MustacheContext() { }
		public virtual void CopyFrom(MustacheContext context) {
			base.CopyFrom(context);
		}
	}
	public class SubtemplateContext : MustacheContext {
		public PartialContext partial() {
			return GetRuleContext<PartialContext>(0);
		}
		public SubtemplateContext(MustacheContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterSubtemplate(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitSubtemplate(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSubtemplate(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class Let_pass_as_isContext : MustacheContext {
		public Mustache_projectionContext mustache_projection() {
			return GetRuleContext<Mustache_projectionContext>(0);
		}
		public Let_pass_as_isContext(MustacheContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterLet_pass_as_is(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitLet_pass_as_is(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitLet_pass_as_is(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class CommentsContext : MustacheContext {
		public CommentContext comment() {
			return GetRuleContext<CommentContext>(0);
		}
		public CommentsContext(MustacheContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterComments(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitComments(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitComments(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class SectiontagContext : MustacheContext {
		public InvertedSectionContext invertedSection() {
			return GetRuleContext<InvertedSectionContext>(0);
		}
		public SectionContext section() {
			return GetRuleContext<SectionContext>(0);
		}
		public SectiontagContext(MustacheContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterSectiontag(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitSectiontag(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSectiontag(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class PropertytagContext : MustacheContext {
		public InterpolationContext interpolation() {
			return GetRuleContext<InterpolationContext>(0);
		}
		public UnescapedInterpolationContext unescapedInterpolation() {
			return GetRuleContext<UnescapedInterpolationContext>(0);
		}
		public PropertytagContext(MustacheContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterPropertytag(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitPropertytag(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPropertytag(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class BodyContext : ParserRuleContext {
		public ITerminalNode[] Data() { return GetTokens(UserControlParser.Data); }
		public ITerminalNode Data(int i) {
			return GetToken(UserControlParser.Data, i);
		}
		public BodyContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_body; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterBody(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitBody(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitBody(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class UnescapedInterpolationContext : ParserRuleContext {
		public ITerminalNode LLL() { return GetToken(UserControlParser.LLL, 0); }
		public ITerminalNode Id() { return GetToken(UserControlParser.Id, 0); }
		public ITerminalNode RRR() { return GetToken(UserControlParser.RRR, 0); }
		public UnescapedInterpolationContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_unescapedInterpolation; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterUnescapedInterpolation(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitUnescapedInterpolation(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitUnescapedInterpolation(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class InterpolationContext : ParserRuleContext {
		public ITerminalNode LL() { return GetToken(UserControlParser.LL, 0); }
		public ITerminalNode Id() { return GetToken(UserControlParser.Id, 0); }
		public ITerminalNode RR() { return GetToken(UserControlParser.RR, 0); }
		public ITerminalNode Amp() { return GetToken(UserControlParser.Amp, 0); }
		public InterpolationContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_interpolation; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterInterpolation(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitInterpolation(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitInterpolation(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class Mustache_projectionContext : ParserRuleContext {
		public ITerminalNode LL() { return GetToken(UserControlParser.LL, 0); }
		public ITerminalNode[] Eq() { return GetTokens(UserControlParser.Eq); }
		public ITerminalNode Eq(int i) {
			return GetToken(UserControlParser.Eq, i);
		}
		public ITerminalNode Lt() { return GetToken(UserControlParser.Lt, 0); }
		public ITerminalNode[] Pct() { return GetTokens(UserControlParser.Pct); }
		public ITerminalNode Pct(int i) {
			return GetToken(UserControlParser.Pct, i);
		}
		public ITerminalNode Ws_Signficant() { return GetToken(UserControlParser.Ws_Signficant, 0); }
		public ITerminalNode Gtp() { return GetToken(UserControlParser.Gtp, 0); }
		public ITerminalNode RR() { return GetToken(UserControlParser.RR, 0); }
		public Mustache_projectionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_mustache_projection; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterMustache_projection(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitMustache_projection(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitMustache_projection(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class PartialContext : ParserRuleContext {
		public ITerminalNode LL() { return GetToken(UserControlParser.LL, 0); }
		public ITerminalNode Gt() { return GetToken(UserControlParser.Gt, 0); }
		public ITerminalNode Id() { return GetToken(UserControlParser.Id, 0); }
		public ITerminalNode RR() { return GetToken(UserControlParser.RR, 0); }
		public PartialContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_partial; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterPartial(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitPartial(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPartial(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class SectionContext : ParserRuleContext {
		public IToken id;
		public ITerminalNode[] LL() { return GetTokens(UserControlParser.LL); }
		public ITerminalNode LL(int i) {
			return GetToken(UserControlParser.LL, i);
		}
		public ITerminalNode Hash() { return GetToken(UserControlParser.Hash, 0); }
		public ITerminalNode[] RR() { return GetTokens(UserControlParser.RR); }
		public ITerminalNode RR(int i) {
			return GetToken(UserControlParser.RR, i);
		}
		public ITerminalNode Slash() { return GetToken(UserControlParser.Slash, 0); }
		public ITerminalNode[] Id() { return GetTokens(UserControlParser.Id); }
		public ITerminalNode Id(int i) {
			return GetToken(UserControlParser.Id, i);
		}
		public DocumentContext document() {
			return GetRuleContext<DocumentContext>(0);
		}
		public SectionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_section; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterSection(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitSection(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSection(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class InvertedSectionContext : ParserRuleContext {
		public IToken id;
		public ITerminalNode[] LL() { return GetTokens(UserControlParser.LL); }
		public ITerminalNode LL(int i) {
			return GetToken(UserControlParser.LL, i);
		}
		public ITerminalNode Hat() { return GetToken(UserControlParser.Hat, 0); }
		public ITerminalNode[] RR() { return GetTokens(UserControlParser.RR); }
		public ITerminalNode RR(int i) {
			return GetToken(UserControlParser.RR, i);
		}
		public ITerminalNode Slash() { return GetToken(UserControlParser.Slash, 0); }
		public ITerminalNode[] Id() { return GetTokens(UserControlParser.Id); }
		public ITerminalNode Id(int i) {
			return GetToken(UserControlParser.Id, i);
		}
		public DocumentContext document() {
			return GetRuleContext<DocumentContext>(0);
		}
		public InvertedSectionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_invertedSection; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterInvertedSection(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitInvertedSection(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitInvertedSection(this);
			else return visitor.VisitChildren(this);
		}
	}

	public class CommentContext : ParserRuleContext {
		public ITerminalNode LL() { return GetToken(UserControlParser.LL, 0); }
		public ITerminalNode Bang() { return GetToken(UserControlParser.Bang, 0); }
		public ITerminalNode RR() { return GetToken(UserControlParser.RR, 0); }
		public CommentContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_comment; } }
		public override void EnterRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.EnterComment(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IUserControlParserListener typedListener = listener as IUserControlParserListener;
			if (typedListener != null) typedListener.ExitComment(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IUserControlParserVisitor<TResult> typedVisitor = visitor as IUserControlParserVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitComment(this);
			else return visitor.VisitChildren(this);
		}
	}

	private static char[] _serializedATN = {
		'\u0003', '悋', 'Ꜫ', '脳', '맭', '䅼', '㯧', '瞆', '奤', '\u0003', '\u001A', '\u009A',
		'\u0004', '\u0002', '\t', '\u0002', '\u0004', '\u0003', '\t', '\u0003', '\u0004', '\u0004', '\t', '\u0004',
		'\u0004', '\u0005', '\t', '\u0005', '\u0004', '\u0006', '\t', '\u0006', '\u0004', '\u0007', '\t', '\u0007',
		'\u0004', '\u0008', '\t', '\u0008', '\u0004', '\t', '\t', '\t', '\u0004', '\n', '\t', '\n',
		'\u0004', '\u000B', '\t', '\u000B', '\u0004', '\u000C', '\t', '\u000C', '\u0004', '\r', '\t', '\r',
		'\u0004', '\u000E', '\t', '\u000E', '\u0004', '\u000F', '\t', '\u000F', '\u0003', '\u0002', '\u0006', '\u0002',
		' ', '\n', '\u0002', '\r', '\u0002', '\u000E', '\u0002', '!', '\u0003', '\u0002', '\u0003', '\u0002',
		'\u0003', '\u0003', '\u0005', '\u0003', '\'', '\n', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003',
		'\u0004', '\u0003', '\u0004', '\u0006', '\u0004', '-', '\n', '\u0004', '\r', '\u0004', '\u000E', '\u0004',
		'.', '\u0003', '\u0004', '\u0007', '\u0004', '2', '\n', '\u0004', '\u000C', '\u0004', '\u000E', '\u0004',
		'5', '\u000B', '\u0004', '\u0003', '\u0004', '\u0006', '\u0004', '8', '\n', '\u0004', '\r', '\u0004',
		'\u000E', '\u0004', '9', '\u0005', '\u0004', '<', '\n', '\u0004', '\u0003', '\u0005', '\u0003', '\u0005',
		'\u0003', '\u0005', '\u0003', '\u0005', '\u0003', '\u0005', '\u0003', '\u0006', '\u0003', '\u0006', '\u0007', '\u0006',
		'E', '\n', '\u0006', '\u000C', '\u0006', '\u000E', '\u0006', 'H', '\u000B', '\u0006', '\u0003', '\u0007',
		'\u0003', '\u0007', '\u0005', '\u0007', 'L', '\n', '\u0007', '\u0003', '\u0007', '\u0003', '\u0007', '\u0003',
		'\u0007', '\u0005', '\u0007', 'Q', '\n', '\u0007', '\u0003', '\u0007', '\u0003', '\u0007', '\u0005', '\u0007',
		'U', '\n', '\u0007', '\u0003', '\u0008', '\u0006', '\u0008', 'X', '\n', '\u0008', '\r', '\u0008',
		'\u000E', '\u0008', 'Y', '\u0003', '\t', '\u0003', '\t', '\u0003', '\t', '\u0003', '\t', '\u0003',
		'\n', '\u0003', '\n', '\u0003', '\n', '\u0003', '\n', '\u0003', '\n', '\u0003', '\n', '\u0003',
		'\n', '\u0005', '\n', 'g', '\n', '\n', '\u0003', '\u000B', '\u0003', '\u000B', '\u0003', '\u000B',
		'\u0003', '\u000B', '\u0003', '\u000B', '\u0003', '\u000B', '\u0003', '\u000B', '\u0003', '\u000B', '\u0003', '\u000B',
		'\u0003', '\u000B', '\u0003', '\u000C', '\u0003', '\u000C', '\u0003', '\u000C', '\u0003', '\u000C', '\u0003', '\u000C',
		'\u0003', '\r', '\u0003', '\r', '\u0003', '\r', '\u0003', '\r', '\u0003', '\r', '\u0005', '\r',
		'}', '\n', '\r', '\u0003', '\r', '\u0003', '\r', '\u0003', '\r', '\u0003', '\r', '\u0003',
		'\r', '\u0003', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E', '\u0005',
		'\u000E', '\u0089', '\n', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E',
		'\u0003', '\u000E', '\u0003', '\u000F', '\u0003', '\u000F', '\u0003', '\u000F', '\u0007', '\u000F', '\u0093', '\n',
		'\u000F', '\u000C', '\u000F', '\u000E', '\u000F', '\u0096', '\u000B', '\u000F', '\u0003', '\u000F', '\u0003', '\u000F',
		'\u0003', '\u000F', '\u0003', '\u0094', '\u0002', '\u0010', '\u0002', '\u0004', '\u0006', '\u0008', '\n', '\u000C',
		'\u000E', '\u0010', '\u0012', '\u0014', '\u0016', '\u0018', '\u001A', '\u001C', '\u0002', '\u0002', '\u0002', '\u009F',
		'\u0002', '\u001F', '\u0003', '\u0002', '\u0002', '\u0002', '\u0004', '&', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u0006', ';', '\u0003', '\u0002', '\u0002', '\u0002', '\u0008', '=', '\u0003', '\u0002', '\u0002', '\u0002',
		'\n', 'F', '\u0003', '\u0002', '\u0002', '\u0002', '\u000C', 'T', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u000E', 'W', '\u0003', '\u0002', '\u0002', '\u0002', '\u0010', '[', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u0012', 'f', '\u0003', '\u0002', '\u0002', '\u0002', '\u0014', 'h', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u0016', 'r', '\u0003', '\u0002', '\u0002', '\u0002', '\u0018', 'w', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u001A', '\u0083', '\u0003', '\u0002', '\u0002', '\u0002', '\u001C', '\u008F', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u001E', ' ', '\u0005', '\u0004', '\u0003', '\u0002', '\u001F', '\u001E', '\u0003', '\u0002', '\u0002', '\u0002',
		' ', '!', '\u0003', '\u0002', '\u0002', '\u0002', '!', '\u001F', '\u0003', '\u0002', '\u0002', '\u0002',
		'!', '"', '\u0003', '\u0002', '\u0002', '\u0002', '"', '#', '\u0003', '\u0002', '\u0002', '\u0002',
		'#', '$', '\u0007', '\u0002', '\u0002', '\u0003', '$', '\u0003', '\u0003', '\u0002', '\u0002', '\u0002',
		'%', '\'', '\u0007', '\u0003', '\u0002', '\u0002', '&', '%', '\u0003', '\u0002', '\u0002', '\u0002',
		'&', '\'', '\u0003', '\u0002', '\u0002', '\u0002', '\'', '(', '\u0003', '\u0002', '\u0002', '\u0002',
		'(', ')', '\u0005', '\u0006', '\u0004', '\u0002', ')', '\u0005', '\u0003', '\u0002', '\u0002', '\u0002',
		'*', '-', '\u0005', '\u000E', '\u0008', '\u0002', '+', '-', '\u0005', '\u000C', '\u0007', '\u0002',
		',', '*', '\u0003', '\u0002', '\u0002', '\u0002', ',', '+', '\u0003', '\u0002', '\u0002', '\u0002',
		'-', '.', '\u0003', '\u0002', '\u0002', '\u0002', '.', ',', '\u0003', '\u0002', '\u0002', '\u0002',
		'.', '/', '\u0003', '\u0002', '\u0002', '\u0002', '/', '3', '\u0003', '\u0002', '\u0002', '\u0002',
		'0', '2', '\u0005', '\u0008', '\u0005', '\u0002', '1', '0', '\u0003', '\u0002', '\u0002', '\u0002',
		'2', '5', '\u0003', '\u0002', '\u0002', '\u0002', '3', '1', '\u0003', '\u0002', '\u0002', '\u0002',
		'3', '4', '\u0003', '\u0002', '\u0002', '\u0002', '4', '<', '\u0003', '\u0002', '\u0002', '\u0002',
		'5', '3', '\u0003', '\u0002', '\u0002', '\u0002', '6', '8', '\u0005', '\u0008', '\u0005', '\u0002',
		'7', '6', '\u0003', '\u0002', '\u0002', '\u0002', '8', '9', '\u0003', '\u0002', '\u0002', '\u0002',
		'9', '7', '\u0003', '\u0002', '\u0002', '\u0002', '9', ':', '\u0003', '\u0002', '\u0002', '\u0002',
		':', '<', '\u0003', '\u0002', '\u0002', '\u0002', ';', ',', '\u0003', '\u0002', '\u0002', '\u0002',
		';', '7', '\u0003', '\u0002', '\u0002', '\u0002', '<', '\u0007', '\u0003', '\u0002', '\u0002', '\u0002',
		'=', '>', '\u0007', '\u0004', '\u0002', '\u0002', '>', '?', '\u0007', '\n', '\u0002', '\u0002',
		'?', '@', '\u0005', '\n', '\u0006', '\u0002', '@', 'A', '\u0007', '\u0005', '\u0002', '\u0002',
		'A', '\t', '\u0003', '\u0002', '\u0002', '\u0002', 'B', 'E', '\u0005', '\u000E', '\u0008', '\u0002',
		'C', 'E', '\u0005', '\u000C', '\u0007', '\u0002', 'D', 'B', '\u0003', '\u0002', '\u0002', '\u0002',
		'D', 'C', '\u0003', '\u0002', '\u0002', '\u0002', 'E', 'H', '\u0003', '\u0002', '\u0002', '\u0002',
		'F', 'D', '\u0003', '\u0002', '\u0002', '\u0002', 'F', 'G', '\u0003', '\u0002', '\u0002', '\u0002',
		'G', '\u000B', '\u0003', '\u0002', '\u0002', '\u0002', 'H', 'F', '\u0003', '\u0002', '\u0002', '\u0002',
		'I', 'L', '\u0005', '\u0012', '\n', '\u0002', 'J', 'L', '\u0005', '\u0010', '\t', '\u0002',
		'K', 'I', '\u0003', '\u0002', '\u0002', '\u0002', 'K', 'J', '\u0003', '\u0002', '\u0002', '\u0002',
		'L', 'U', '\u0003', '\u0002', '\u0002', '\u0002', 'M', 'U', '\u0005', '\u0016', '\u000C', '\u0002',
		'N', 'Q', '\u0005', '\u001A', '\u000E', '\u0002', 'O', 'Q', '\u0005', '\u0018', '\r', '\u0002',
		'P', 'N', '\u0003', '\u0002', '\u0002', '\u0002', 'P', 'O', '\u0003', '\u0002', '\u0002', '\u0002',
		'Q', 'U', '\u0003', '\u0002', '\u0002', '\u0002', 'R', 'U', '\u0005', '\u001C', '\u000F', '\u0002',
		'S', 'U', '\u0005', '\u0014', '\u000B', '\u0002', 'T', 'K', '\u0003', '\u0002', '\u0002', '\u0002',
		'T', 'M', '\u0003', '\u0002', '\u0002', '\u0002', 'T', 'P', '\u0003', '\u0002', '\u0002', '\u0002',
		'T', 'R', '\u0003', '\u0002', '\u0002', '\u0002', 'T', 'S', '\u0003', '\u0002', '\u0002', '\u0002',
		'U', '\r', '\u0003', '\u0002', '\u0002', '\u0002', 'V', 'X', '\u0007', '\t', '\u0002', '\u0002',
		'W', 'V', '\u0003', '\u0002', '\u0002', '\u0002', 'X', 'Y', '\u0003', '\u0002', '\u0002', '\u0002',
		'Y', 'W', '\u0003', '\u0002', '\u0002', '\u0002', 'Y', 'Z', '\u0003', '\u0002', '\u0002', '\u0002',
		'Z', '\u000F', '\u0003', '\u0002', '\u0002', '\u0002', '[', '\\', '\u0007', '\u0006', '\u0002', '\u0002',
		'\\', ']', '\u0007', '\u000C', '\u0002', '\u0002', ']', '^', '\u0007', '\r', '\u0002', '\u0002',
		'^', '\u0011', '\u0003', '\u0002', '\u0002', '\u0002', '_', '`', '\u0007', '\u0007', '\u0002', '\u0002',
		'`', 'a', '\u0007', '\u000C', '\u0002', '\u0002', 'a', 'g', '\u0007', '\u000E', '\u0002', '\u0002',
		'b', 'c', '\u0007', '\u0007', '\u0002', '\u0002', 'c', 'd', '\u0007', '\u0011', '\u0002', '\u0002',
		'd', 'e', '\u0007', '\u000C', '\u0002', '\u0002', 'e', 'g', '\u0007', '\u000E', '\u0002', '\u0002',
		'f', '_', '\u0003', '\u0002', '\u0002', '\u0002', 'f', 'b', '\u0003', '\u0002', '\u0002', '\u0002',
		'g', '\u0013', '\u0003', '\u0002', '\u0002', '\u0002', 'h', 'i', '\u0007', '\u0007', '\u0002', '\u0002',
		'i', 'j', '\u0007', '\u0014', '\u0002', '\u0002', 'j', 'k', '\u0007', '\u0015', '\u0002', '\u0002',
		'k', 'l', '\u0007', '\u0018', '\u0002', '\u0002', 'l', 'm', '\u0007', '\u001A', '\u0002', '\u0002',
		'm', 'n', '\u0007', '\u0018', '\u0002', '\u0002', 'n', 'o', '\u0007', '\u0019', '\u0002', '\u0002',
		'o', 'p', '\u0007', '\u0014', '\u0002', '\u0002', 'p', 'q', '\u0007', '\u000E', '\u0002', '\u0002',
		'q', '\u0015', '\u0003', '\u0002', '\u0002', '\u0002', 'r', 's', '\u0007', '\u0007', '\u0002', '\u0002',
		's', 't', '\u0007', '\u0016', '\u0002', '\u0002', 't', 'u', '\u0007', '\u000C', '\u0002', '\u0002',
		'u', 'v', '\u0007', '\u000E', '\u0002', '\u0002', 'v', '\u0017', '\u0003', '\u0002', '\u0002', '\u0002',
		'w', 'x', '\u0007', '\u0007', '\u0002', '\u0002', 'x', 'y', '\u0007', '\u0010', '\u0002', '\u0002',
		'y', 'z', '\u0007', '\u000C', '\u0002', '\u0002', 'z', '|', '\u0007', '\u000E', '\u0002', '\u0002',
		'{', '}', '\u0005', '\u0006', '\u0004', '\u0002', '|', '{', '\u0003', '\u0002', '\u0002', '\u0002',
		'|', '}', '\u0003', '\u0002', '\u0002', '\u0002', '}', '~', '\u0003', '\u0002', '\u0002', '\u0002',
		'~', '\u007F', '\u0007', '\u0007', '\u0002', '\u0002', '\u007F', '\u0080', '\u0007', '\u000F', '\u0002', '\u0002',
		'\u0080', '\u0081', '\u0007', '\u000C', '\u0002', '\u0002', '\u0081', '\u0082', '\u0007', '\u000E', '\u0002', '\u0002',
		'\u0082', '\u0019', '\u0003', '\u0002', '\u0002', '\u0002', '\u0083', '\u0084', '\u0007', '\u0007', '\u0002', '\u0002',
		'\u0084', '\u0085', '\u0007', '\u0012', '\u0002', '\u0002', '\u0085', '\u0086', '\u0007', '\u000C', '\u0002', '\u0002',
		'\u0086', '\u0088', '\u0007', '\u000E', '\u0002', '\u0002', '\u0087', '\u0089', '\u0005', '\u0006', '\u0004', '\u0002',
		'\u0088', '\u0087', '\u0003', '\u0002', '\u0002', '\u0002', '\u0088', '\u0089', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u0089', '\u008A', '\u0003', '\u0002', '\u0002', '\u0002', '\u008A', '\u008B', '\u0007', '\u0007', '\u0002', '\u0002',
		'\u008B', '\u008C', '\u0007', '\u000F', '\u0002', '\u0002', '\u008C', '\u008D', '\u0007', '\u000C', '\u0002', '\u0002',
		'\u008D', '\u008E', '\u0007', '\u000E', '\u0002', '\u0002', '\u008E', '\u001B', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u008F', '\u0090', '\u0007', '\u0007', '\u0002', '\u0002', '\u0090', '\u0094', '\u0007', '\u0013', '\u0002', '\u0002',
		'\u0091', '\u0093', '\u000B', '\u0002', '\u0002', '\u0002', '\u0092', '\u0091', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u0093', '\u0096', '\u0003', '\u0002', '\u0002', '\u0002', '\u0094', '\u0095', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u0094', '\u0092', '\u0003', '\u0002', '\u0002', '\u0002', '\u0095', '\u0097', '\u0003', '\u0002', '\u0002', '\u0002',
		'\u0096', '\u0094', '\u0003', '\u0002', '\u0002', '\u0002', '\u0097', '\u0098', '\u0007', '\u000E', '\u0002', '\u0002',
		'\u0098', '\u001D', '\u0003', '\u0002', '\u0002', '\u0002', '\u0013', '!', '&', ',', '.', '3',
		'9', ';', 'D', 'F', 'K', 'P', 'T', 'Y', 'f', '|', '\u0088', '\u0094'
	};

	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN);


}
} // namespace EldeRen.Grammar.UserControlSource
