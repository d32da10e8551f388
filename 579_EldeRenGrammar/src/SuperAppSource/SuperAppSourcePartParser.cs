namespace EldeRen.Grammar.SuperAppSource {
using System;
using System.IO;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

using Antlr4.Runtime.Tree;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class SuperAppSourcePartParser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		T__0=1, T__1=2, T__2=3, T__3=4, T__4=5, T__5=6, COMMA=7, ARROW=8, OPEN_BRACE=9, 
		CLOSE_BRACE=10, OPEN_PAR=11, CLOSE_PAR=12, INOUT=13, INTOKEN=14, OUT=15, OPTIONAL=16, 
		BooleanLiteral=17, Module=18, GuidIdent=19, Ident=20, LINECOMMENT=21, BODYCOMMENT=22, 
		CRNEWLINE=23, StringLiteral=24, UnterminatedStringLiteral=25, NumericLiteral=26, 
		TrueValue=27, FalseValue=28, WS=29;
	public const int
		RULE_servicemapping = 0, RULE_superapp_placeholder = 1, RULE_interface = 2, 
		RULE_source = 3, RULE_serviceListInterface = 4, RULE_serviceInterface = 5, 
		RULE_serviceDefinition = 6, RULE_serviceGroup = 7, RULE_serviceName = 8, 
		RULE_serviceList = 9, RULE_external_service = 10, RULE_service_entry_name = 11, 
		RULE_service_parameters = 12, RULE_implementation = 13, RULE_implementation_reference = 14, 
		RULE_guid_string = 15, RULE_implementation_name = 16, RULE_implementation_parameters = 17, 
		RULE_parameter = 18, RULE_constparameter = 19, RULE_varparameter = 20, 
		RULE_anycomment = 21;
	public static readonly string[] ruleNames = {
		"servicemapping", "superapp_placeholder", "interface", "source", "serviceListInterface", 
		"serviceInterface", "serviceDefinition", "serviceGroup", "serviceName", 
		"serviceList", "external_service", "service_entry_name", "service_parameters", 
		"implementation", "implementation_reference", "guid_string", "implementation_name", 
		"implementation_parameters", "parameter", "constparameter", "varparameter", 
		"anycomment"
	};

	private static readonly string[] _LiteralNames = {
		null, "'*Superapp'", "';'", "'@'", "'@{'", "'}@'", "'&'", "','", "'=>'", 
		"'{'", "'}'", "'('", "')'", "'inout:'", "'in:'", "'out:'", "'optional:'"
	};
	private static readonly string[] _SymbolicNames = {
		null, null, null, null, null, null, null, "COMMA", "ARROW", "OPEN_BRACE", 
		"CLOSE_BRACE", "OPEN_PAR", "CLOSE_PAR", "INOUT", "INTOKEN", "OUT", "OPTIONAL", 
		"BooleanLiteral", "Module", "GuidIdent", "Ident", "LINECOMMENT", "BODYCOMMENT", 
		"CRNEWLINE", "StringLiteral", "UnterminatedStringLiteral", "NumericLiteral", 
		"TrueValue", "FalseValue", "WS"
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

	public override string GrammarFileName { get { return "SuperAppSourcePart.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string SerializedAtn { get { return new string(_serializedATN); } }

	static SuperAppSourcePartParser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

		public SuperAppSourcePartParser(ITokenStream input) : this(input, Console.Out, Console.Error) { }

		public SuperAppSourcePartParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	public class ServicemappingContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode ARROW() { return GetToken(SuperAppSourcePartParser.ARROW, 0); }
		public ImplementationContext implementation() {
			return GetRuleContext<ImplementationContext>(0);
		}
		public Superapp_placeholderContext superapp_placeholder() {
			return GetRuleContext<Superapp_placeholderContext>(0);
		}
		public External_serviceContext external_service() {
			return GetRuleContext<External_serviceContext>(0);
		}
		public ServicemappingContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_servicemapping; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterServicemapping(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitServicemapping(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitServicemapping(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ServicemappingContext servicemapping() {
		ServicemappingContext _localctx = new ServicemappingContext(Context, State);
		EnterRule(_localctx, 0, RULE_servicemapping);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 45;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==Ident) {
				{
				State = 44; external_service();
				}
			}

			State = 47; Match(ARROW);
			State = 50;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case T__2:
			case T__3:
			case Module:
			case Ident:
				{
				State = 48; implementation();
				}
				break;
			case T__0:
				{
				State = 49; superapp_placeholder();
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

	public class Superapp_placeholderContext : Antlr4.Runtime.ParserRuleContext {
		public Superapp_placeholderContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_superapp_placeholder; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterSuperapp_placeholder(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitSuperapp_placeholder(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSuperapp_placeholder(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Superapp_placeholderContext superapp_placeholder() {
		Superapp_placeholderContext _localctx = new Superapp_placeholderContext(Context, State);
		EnterRule(_localctx, 2, RULE_superapp_placeholder);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 52; Match(T__0);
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

	public class InterfaceContext : Antlr4.Runtime.ParserRuleContext {
		public ServiceListInterfaceContext serviceListInterface() {
			return GetRuleContext<ServiceListInterfaceContext>(0);
		}
		public ITerminalNode Eof() { return GetToken(SuperAppSourcePartParser.Eof, 0); }
		public InterfaceContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_interface; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterInterface(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitInterface(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitInterface(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public InterfaceContext @interface() {
		InterfaceContext _localctx = new InterfaceContext(Context, State);
		EnterRule(_localctx, 4, RULE_interface);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 54; serviceListInterface();
			State = 55; Match(Eof);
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

	public class SourceContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode Eof() { return GetToken(SuperAppSourcePartParser.Eof, 0); }
		public ServiceGroupContext serviceGroup() {
			return GetRuleContext<ServiceGroupContext>(0);
		}
		public AnycommentContext anycomment() {
			return GetRuleContext<AnycommentContext>(0);
		}
		public SourceContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_source; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterSource(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitSource(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSource(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public SourceContext source() {
		SourceContext _localctx = new SourceContext(Context, State);
		EnterRule(_localctx, 6, RULE_source);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 59;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case Ident:
				{
				State = 57; serviceGroup();
				}
				break;
			case LINECOMMENT:
			case BODYCOMMENT:
				{
				State = 58; anycomment();
				}
				break;
			case Eof:
				break;
			default:
				break;
			}
			State = 61; Match(Eof);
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

	public class ServiceListInterfaceContext : Antlr4.Runtime.ParserRuleContext {
		public ServiceInterfaceContext[] serviceInterface() {
			return GetRuleContexts<ServiceInterfaceContext>();
		}
		public ServiceInterfaceContext serviceInterface(int i) {
			return GetRuleContext<ServiceInterfaceContext>(i);
		}
		public ServiceListInterfaceContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_serviceListInterface; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterServiceListInterface(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitServiceListInterface(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitServiceListInterface(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ServiceListInterfaceContext serviceListInterface() {
		ServiceListInterfaceContext _localctx = new ServiceListInterfaceContext(Context, State);
		EnterRule(_localctx, 8, RULE_serviceListInterface);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 66;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Ident) {
				{
				{
				State = 63; serviceInterface();
				}
				}
				State = 68;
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

	public class ServiceInterfaceContext : Antlr4.Runtime.ParserRuleContext {
		public External_serviceContext external_service() {
			return GetRuleContext<External_serviceContext>(0);
		}
		public ServiceInterfaceContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_serviceInterface; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterServiceInterface(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitServiceInterface(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitServiceInterface(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ServiceInterfaceContext serviceInterface() {
		ServiceInterfaceContext _localctx = new ServiceInterfaceContext(Context, State);
		EnterRule(_localctx, 10, RULE_serviceInterface);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 69; external_service();
			State = 70; Match(T__1);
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

	public class ServiceDefinitionContext : Antlr4.Runtime.ParserRuleContext {
		public ServicemappingContext servicemapping() {
			return GetRuleContext<ServicemappingContext>(0);
		}
		public ServiceDefinitionContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_serviceDefinition; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterServiceDefinition(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitServiceDefinition(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitServiceDefinition(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ServiceDefinitionContext serviceDefinition() {
		ServiceDefinitionContext _localctx = new ServiceDefinitionContext(Context, State);
		EnterRule(_localctx, 12, RULE_serviceDefinition);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 72; servicemapping();
			State = 73; Match(T__1);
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

	public class ServiceGroupContext : Antlr4.Runtime.ParserRuleContext {
		public ServiceNameContext serviceName() {
			return GetRuleContext<ServiceNameContext>(0);
		}
		public ITerminalNode OPEN_BRACE() { return GetToken(SuperAppSourcePartParser.OPEN_BRACE, 0); }
		public ServiceListContext serviceList() {
			return GetRuleContext<ServiceListContext>(0);
		}
		public ITerminalNode CLOSE_BRACE() { return GetToken(SuperAppSourcePartParser.CLOSE_BRACE, 0); }
		public ServiceGroupContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_serviceGroup; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterServiceGroup(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitServiceGroup(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitServiceGroup(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ServiceGroupContext serviceGroup() {
		ServiceGroupContext _localctx = new ServiceGroupContext(Context, State);
		EnterRule(_localctx, 14, RULE_serviceGroup);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 75; serviceName();
			State = 76; Match(OPEN_BRACE);
			State = 77; serviceList();
			State = 78; Match(CLOSE_BRACE);
			State = 80;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==T__1) {
				{
				State = 79; Match(T__1);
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

	public class ServiceNameContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode Ident() { return GetToken(SuperAppSourcePartParser.Ident, 0); }
		public ServiceNameContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_serviceName; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterServiceName(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitServiceName(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitServiceName(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ServiceNameContext serviceName() {
		ServiceNameContext _localctx = new ServiceNameContext(Context, State);
		EnterRule(_localctx, 16, RULE_serviceName);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 82; Match(Ident);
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

	public class ServiceListContext : Antlr4.Runtime.ParserRuleContext {
		public ServiceDefinitionContext[] serviceDefinition() {
			return GetRuleContexts<ServiceDefinitionContext>();
		}
		public ServiceDefinitionContext serviceDefinition(int i) {
			return GetRuleContext<ServiceDefinitionContext>(i);
		}
		public ServiceListContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_serviceList; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterServiceList(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitServiceList(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitServiceList(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ServiceListContext serviceList() {
		ServiceListContext _localctx = new ServiceListContext(Context, State);
		EnterRule(_localctx, 18, RULE_serviceList);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 87;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==ARROW || _la==Ident) {
				{
				{
				State = 84; serviceDefinition();
				}
				}
				State = 89;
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

	public class External_serviceContext : Antlr4.Runtime.ParserRuleContext {
		public Service_entry_nameContext service_entry_name() {
			return GetRuleContext<Service_entry_nameContext>(0);
		}
		public Service_parametersContext service_parameters() {
			return GetRuleContext<Service_parametersContext>(0);
		}
		public External_serviceContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_external_service; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterExternal_service(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitExternal_service(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitExternal_service(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public External_serviceContext external_service() {
		External_serviceContext _localctx = new External_serviceContext(Context, State);
		EnterRule(_localctx, 20, RULE_external_service);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 90; service_entry_name();
			State = 92;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==OPEN_PAR) {
				{
				State = 91; service_parameters();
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

	public class Service_entry_nameContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode Ident() { return GetToken(SuperAppSourcePartParser.Ident, 0); }
		public Service_entry_nameContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_service_entry_name; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterService_entry_name(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitService_entry_name(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitService_entry_name(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Service_entry_nameContext service_entry_name() {
		Service_entry_nameContext _localctx = new Service_entry_nameContext(Context, State);
		EnterRule(_localctx, 22, RULE_service_entry_name);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 94; Match(Ident);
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

	public class Service_parametersContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode OPEN_PAR() { return GetToken(SuperAppSourcePartParser.OPEN_PAR, 0); }
		public ITerminalNode CLOSE_PAR() { return GetToken(SuperAppSourcePartParser.CLOSE_PAR, 0); }
		public ParameterContext[] parameter() {
			return GetRuleContexts<ParameterContext>();
		}
		public ParameterContext parameter(int i) {
			return GetRuleContext<ParameterContext>(i);
		}
		public ITerminalNode[] COMMA() { return GetTokens(SuperAppSourcePartParser.COMMA); }
		public ITerminalNode COMMA(int i) {
			return GetToken(SuperAppSourcePartParser.COMMA, i);
		}
		public Service_parametersContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_service_parameters; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterService_parameters(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitService_parameters(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitService_parameters(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Service_parametersContext service_parameters() {
		Service_parametersContext _localctx = new Service_parametersContext(Context, State);
		EnterRule(_localctx, 24, RULE_service_parameters);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 96; Match(OPEN_PAR);
			State = 98;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << T__5) | (1L << INOUT) | (1L << INTOKEN) | (1L << OUT) | (1L << OPTIONAL) | (1L << BooleanLiteral) | (1L << StringLiteral) | (1L << NumericLiteral))) != 0)) {
				{
				State = 97; parameter();
				}
			}

			State = 104;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==COMMA) {
				{
				{
				State = 100; Match(COMMA);
				State = 101; parameter();
				}
				}
				State = 106;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 107; Match(CLOSE_PAR);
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

	public class ImplementationContext : Antlr4.Runtime.ParserRuleContext {
		public Implementation_nameContext implementation_name() {
			return GetRuleContext<Implementation_nameContext>(0);
		}
		public Implementation_referenceContext implementation_reference() {
			return GetRuleContext<Implementation_referenceContext>(0);
		}
		public Implementation_parametersContext implementation_parameters() {
			return GetRuleContext<Implementation_parametersContext>(0);
		}
		public ImplementationContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_implementation; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ImplementationContext implementation() {
		ImplementationContext _localctx = new ImplementationContext(Context, State);
		EnterRule(_localctx, 26, RULE_implementation);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 111;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case Module:
			case Ident:
				{
				State = 109; implementation_name();
				}
				break;
			case T__2:
			case T__3:
				{
				State = 110; implementation_reference();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
			State = 114;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==OPEN_PAR) {
				{
				State = 113; implementation_parameters();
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

	public class Implementation_referenceContext : Antlr4.Runtime.ParserRuleContext {
		public Guid_stringContext guid_string() {
			return GetRuleContext<Guid_stringContext>(0);
		}
		public Implementation_referenceContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_implementation_reference; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation_reference(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation_reference(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation_reference(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Implementation_referenceContext implementation_reference() {
		Implementation_referenceContext _localctx = new Implementation_referenceContext(Context, State);
		EnterRule(_localctx, 28, RULE_implementation_reference);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 124;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case T__2:
				{
				State = 116; Match(T__2);
				State = 117; guid_string();
				State = 118; Match(T__2);
				}
				break;
			case T__3:
				{
				State = 120; Match(T__3);
				State = 121; guid_string();
				State = 122; Match(T__4);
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

	public class Guid_stringContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode GuidIdent() { return GetToken(SuperAppSourcePartParser.GuidIdent, 0); }
		public Guid_stringContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_guid_string; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterGuid_string(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitGuid_string(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitGuid_string(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Guid_stringContext guid_string() {
		Guid_stringContext _localctx = new Guid_stringContext(Context, State);
		EnterRule(_localctx, 30, RULE_guid_string);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 126; Match(GuidIdent);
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

	public class Implementation_nameContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode Ident() { return GetToken(SuperAppSourcePartParser.Ident, 0); }
		public ITerminalNode[] Module() { return GetTokens(SuperAppSourcePartParser.Module); }
		public ITerminalNode Module(int i) {
			return GetToken(SuperAppSourcePartParser.Module, i);
		}
		public Implementation_nameContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_implementation_name; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation_name(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation_name(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation_name(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Implementation_nameContext implementation_name() {
		Implementation_nameContext _localctx = new Implementation_nameContext(Context, State);
		EnterRule(_localctx, 32, RULE_implementation_name);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 131;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Module) {
				{
				{
				State = 128; Match(Module);
				}
				}
				State = 133;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 134; Match(Ident);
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

	public class Implementation_parametersContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode OPEN_PAR() { return GetToken(SuperAppSourcePartParser.OPEN_PAR, 0); }
		public ITerminalNode CLOSE_PAR() { return GetToken(SuperAppSourcePartParser.CLOSE_PAR, 0); }
		public ParameterContext[] parameter() {
			return GetRuleContexts<ParameterContext>();
		}
		public ParameterContext parameter(int i) {
			return GetRuleContext<ParameterContext>(i);
		}
		public ITerminalNode[] COMMA() { return GetTokens(SuperAppSourcePartParser.COMMA); }
		public ITerminalNode COMMA(int i) {
			return GetToken(SuperAppSourcePartParser.COMMA, i);
		}
		public Implementation_parametersContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_implementation_parameters; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterImplementation_parameters(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitImplementation_parameters(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitImplementation_parameters(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Implementation_parametersContext implementation_parameters() {
		Implementation_parametersContext _localctx = new Implementation_parametersContext(Context, State);
		EnterRule(_localctx, 34, RULE_implementation_parameters);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 136; Match(OPEN_PAR);
			State = 138;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << T__5) | (1L << INOUT) | (1L << INTOKEN) | (1L << OUT) | (1L << OPTIONAL) | (1L << BooleanLiteral) | (1L << StringLiteral) | (1L << NumericLiteral))) != 0)) {
				{
				State = 137; parameter();
				}
			}

			State = 144;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==COMMA) {
				{
				{
				State = 140; Match(COMMA);
				State = 141; parameter();
				}
				}
				State = 146;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 147; Match(CLOSE_PAR);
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

	public class ParameterContext : Antlr4.Runtime.ParserRuleContext {
		public VarparameterContext varparameter() {
			return GetRuleContext<VarparameterContext>(0);
		}
		public ConstparameterContext constparameter() {
			return GetRuleContext<ConstparameterContext>(0);
		}
		public ParameterContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_parameter; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterParameter(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitParameter(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitParameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ParameterContext parameter() {
		ParameterContext _localctx = new ParameterContext(Context, State);
		EnterRule(_localctx, 36, RULE_parameter);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 151;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case T__5:
			case INOUT:
			case INTOKEN:
			case OUT:
			case OPTIONAL:
				{
				State = 149; varparameter();
				}
				break;
			case BooleanLiteral:
			case StringLiteral:
			case NumericLiteral:
				{
				State = 150; constparameter();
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

	public class ConstparameterContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode StringLiteral() { return GetToken(SuperAppSourcePartParser.StringLiteral, 0); }
		public ITerminalNode NumericLiteral() { return GetToken(SuperAppSourcePartParser.NumericLiteral, 0); }
		public ITerminalNode BooleanLiteral() { return GetToken(SuperAppSourcePartParser.BooleanLiteral, 0); }
		public ConstparameterContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_constparameter; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterConstparameter(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitConstparameter(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitConstparameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ConstparameterContext constparameter() {
		ConstparameterContext _localctx = new ConstparameterContext(Context, State);
		EnterRule(_localctx, 38, RULE_constparameter);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 153;
			_la = TokenStream.LA(1);
			if ( !((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << BooleanLiteral) | (1L << StringLiteral) | (1L << NumericLiteral))) != 0)) ) {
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

	public class VarparameterContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode Ident() { return GetToken(SuperAppSourcePartParser.Ident, 0); }
		public ITerminalNode OUT() { return GetToken(SuperAppSourcePartParser.OUT, 0); }
		public ITerminalNode OPTIONAL() { return GetToken(SuperAppSourcePartParser.OPTIONAL, 0); }
		public ITerminalNode INTOKEN() { return GetToken(SuperAppSourcePartParser.INTOKEN, 0); }
		public ITerminalNode INOUT() { return GetToken(SuperAppSourcePartParser.INOUT, 0); }
		public VarparameterContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_varparameter; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterVarparameter(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitVarparameter(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitVarparameter(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public VarparameterContext varparameter() {
		VarparameterContext _localctx = new VarparameterContext(Context, State);
		EnterRule(_localctx, 40, RULE_varparameter);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 156;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << INOUT) | (1L << INTOKEN) | (1L << OUT) | (1L << OPTIONAL))) != 0)) {
				{
				State = 155;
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

			State = 158; Match(T__5);
			State = 159; Match(Ident);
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

	public class AnycommentContext : Antlr4.Runtime.ParserRuleContext {
		public ITerminalNode LINECOMMENT() { return GetToken(SuperAppSourcePartParser.LINECOMMENT, 0); }
		public ITerminalNode BODYCOMMENT() { return GetToken(SuperAppSourcePartParser.BODYCOMMENT, 0); }
		public AnycommentContext(Antlr4.Runtime.ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		public override int RuleIndex { get { return RULE_anycomment; } }
		[System.Diagnostics.DebuggerStepThrough]
		public override void EnterRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.EnterAnycomment(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override void ExitRule(IParseTreeListener listener) {
			ISuperAppSourcePartListener typedListener = listener as ISuperAppSourcePartListener;
			if (typedListener != null) typedListener.ExitAnycomment(this);
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ISuperAppSourcePartVisitor<TResult> typedVisitor = visitor as ISuperAppSourcePartVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAnycomment(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public AnycommentContext anycomment() {
		AnycommentContext _localctx = new AnycommentContext(Context, State);
		EnterRule(_localctx, 42, RULE_anycomment);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 161;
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

	private static char[] _serializedATN = {
		'\u0003', '悋', 'Ꜫ', '脳', '맭', '䅼', '㯧', '瞆', '奤', '\u0003', '\u001F', '¦', '\u0004', '\u0002', '\t', '\u0002', '\u0004', '\u0003', '\t', '\u0003', '\u0004', '\u0004', '\t', '\u0004', '\u0004', '\u0005', '\t', '\u0005', '\u0004', '\u0006', '\t', '\u0006', '\u0004', '\u0007', '\t', '\u0007', '\u0004', '\u0008', '\t', '\u0008', '\u0004', '\t', '\t', '\t', '\u0004', '\n', '\t', '\n', '\u0004', '\u000B', '\t', '\u000B', '\u0004', '\u000C', '\t', '\u000C', '\u0004', '\r', '\t', '\r', '\u0004', '\u000E', '\t', '\u000E', '\u0004', '\u000F', '\t', '\u000F', '\u0004', '\u0010', '\t', '\u0010', '\u0004', '\u0011', '\t', '\u0011', '\u0004', '\u0012', '\t', '\u0012', '\u0004', '\u0013', '\t', '\u0013', '\u0004', '\u0014', '\t', '\u0014', '\u0004', '\u0015', '\t', '\u0015', '\u0004', '\u0016', '\t', '\u0016', '\u0004', '\u0017', '\t', '\u0017', 
		'\u0003', '\u0002', '\u0005', '\u0002', '0', '\n', '\u0002', '\u0003', '\u0002', '\u0003', '\u0002', '\u0003', '\u0002', '\u0005', '\u0002', '5', '\n', '\u0002', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0004', '\u0003', '\u0004', '\u0003', '\u0004', '\u0003', '\u0005', '\u0003', '\u0005', '\u0005', '\u0005', '>', '\n', '\u0005', '\u0003', '\u0005', '\u0003', '\u0005', '\u0003', '\u0006', '\u0007', '\u0006', 'C', '\n', '\u0006', '\u000C', '\u0006', '\u000E', '\u0006', 'F', '\u000B', '\u0006', '\u0003', '\u0007', '\u0003', '\u0007', '\u0003', '\u0007', '\u0003', '\u0008', '\u0003', '\u0008', '\u0003', '\u0008', '\u0003', '\t', '\u0003', '\t', '\u0003', '\t', '\u0003', '\t', '\u0003', '\t', '\u0005', '\t', 'S', '\n', '\t', '\u0003', '\n', '\u0003', '\n', '\u0003', '\u000B', '\u0007', '\u000B', 'X', '\n', '\u000B', '\u000C', '\u000B', '\u000E', '\u000B', '[', '\u000B', '\u000B', '\u0003', '\u000C', '\u0003', '\u000C', '\u0005', '\u000C', '_', '\n', '\u000C', '\u0003', '\r', '\u0003', '\r', '\u0003', '\u000E', '\u0003', '\u000E', '\u0005', '\u000E', 'e', '\n', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E', '\u0007', '\u000E', 'i', '\n', '\u000E', '\u000C', '\u000E', '\u000E', '\u000E', 'l', '\u000B', '\u000E', '\u0003', '\u000E', '\u0003', '\u000E', '\u0003', '\u000F', '\u0003', '\u000F', '\u0005', '\u000F', 'r', '\n', '\u000F', '\u0003', '\u000F', '\u0005', '\u000F', 'u', '\n', '\u000F', 
		'\u0003', '\u0010', '\u0003', '\u0010', '\u0003', '\u0010', '\u0003', '\u0010', '\u0003', '\u0010', '\u0003', '\u0010', '\u0003', '\u0010', '\u0003', '\u0010', '\u0005', '\u0010', '\u007F', '\n', '\u0010', '\u0003', '\u0011', '\u0003', '\u0011', '\u0003', '\u0012', '\u0007', '\u0012', '\u0084', '\n', '\u0012', '\u000C', '\u0012', '\u000E', '\u0012', '\u0087', '\u000B', '\u0012', '\u0003', '\u0012', '\u0003', '\u0012', '\u0003', '\u0013', '\u0003', '\u0013', '\u0005', '\u0013', '\u008D', '\n', '\u0013', '\u0003', '\u0013', '\u0003', '\u0013', '\u0007', '\u0013', '\u0091', '\n', '\u0013', '\u000C', '\u0013', '\u000E', '\u0013', '\u0094', '\u000B', '\u0013', '\u0003', '\u0013', '\u0003', '\u0013', '\u0003', '\u0014', '\u0003', '\u0014', '\u0005', '\u0014', '\u009A', '\n', '\u0014', '\u0003', '\u0015', '\u0003', '\u0015', '\u0003', '\u0016', '\u0005', '\u0016', '\u009F', '\n', '\u0016', '\u0003', '\u0016', '\u0003', '\u0016', '\u0003', '\u0016', '\u0003', '\u0017', '\u0003', '\u0017', '\u0003', '\u0017', '\u0002', '\u0002', '\u0018', '\u0002', '\u0004', '\u0006', '\u0008', '\n', '\u000C', '\u000E', '\u0010', '\u0012', '\u0014', '\u0016', '\u0018', '\u001A', '\u001C', '\u001E', ' ', '"', '$', '&', '(', '*', ',', '\u0002', '\u0005', '\u0005', '\u0002', '\u0013', '\u0013', '\u001A', '\u001A', '\u001C', '\u001C', '\u0003', '\u0002', '\u000F', '\u0012', '\u0003', '\u0002', '\u0017', '\u0018', 
		'\u0002', '¡', '\u0002', '/', '\u0003', '\u0002', '\u0002', '\u0002', '\u0004', '6', '\u0003', '\u0002', '\u0002', '\u0002', '\u0006', '8', '\u0003', '\u0002', '\u0002', '\u0002', '\u0008', '=', '\u0003', '\u0002', '\u0002', '\u0002', '\n', 'D', '\u0003', '\u0002', '\u0002', '\u0002', '\u000C', 'G', '\u0003', '\u0002', '\u0002', '\u0002', '\u000E', 'J', '\u0003', '\u0002', '\u0002', '\u0002', '\u0010', 'M', '\u0003', '\u0002', '\u0002', '\u0002', '\u0012', 'T', '\u0003', '\u0002', '\u0002', '\u0002', '\u0014', 'Y', '\u0003', '\u0002', '\u0002', '\u0002', '\u0016', '\\', '\u0003', '\u0002', '\u0002', '\u0002', '\u0018', '`', '\u0003', '\u0002', '\u0002', '\u0002', '\u001A', 'b', '\u0003', '\u0002', '\u0002', '\u0002', '\u001C', 'q', '\u0003', '\u0002', '\u0002', '\u0002', '\u001E', '~', '\u0003', '\u0002', '\u0002', '\u0002', ' ', '\u0080', '\u0003', '\u0002', '\u0002', '\u0002', '"', '\u0085', '\u0003', '\u0002', '\u0002', '\u0002', '$', '\u008A', '\u0003', '\u0002', '\u0002', '\u0002', '&', '\u0099', '\u0003', '\u0002', '\u0002', '\u0002', '(', '\u009B', '\u0003', '\u0002', '\u0002', '\u0002', '*', '\u009E', '\u0003', '\u0002', '\u0002', '\u0002', ',', '£', '\u0003', '\u0002', '\u0002', '\u0002', 
		'.', '0', '\u0005', '\u0016', '\u000C', '\u0002', '/', '.', '\u0003', '\u0002', '\u0002', '\u0002', '/', '0', '\u0003', '\u0002', '\u0002', '\u0002', '0', '1', '\u0003', '\u0002', '\u0002', '\u0002', '1', '4', '\u0007', '\n', '\u0002', '\u0002', '2', '5', '\u0005', '\u001C', '\u000F', '\u0002', '3', '5', '\u0005', '\u0004', '\u0003', '\u0002', '4', '2', '\u0003', '\u0002', '\u0002', '\u0002', '4', '3', '\u0003', '\u0002', '\u0002', '\u0002', '5', '\u0003', '\u0003', '\u0002', '\u0002', '\u0002', '6', '7', '\u0007', '\u0003', '\u0002', '\u0002', '7', '\u0005', '\u0003', '\u0002', '\u0002', '\u0002', '8', '9', '\u0005', '\n', '\u0006', '\u0002', '9', ':', '\u0007', '\u0002', '\u0002', '\u0003', ':', '\u0007', '\u0003', '\u0002', '\u0002', '\u0002', ';', '>', '\u0005', '\u0010', '\t', '\u0002', '<', '>', '\u0005', ',', '\u0017', '\u0002', '=', ';', '\u0003', '\u0002', '\u0002', '\u0002', '=', '<', '\u0003', '\u0002', '\u0002', '\u0002', '=', '>', '\u0003', '\u0002', '\u0002', '\u0002', '>', '?', '\u0003', '\u0002', '\u0002', '\u0002', '?', '@', '\u0007', '\u0002', '\u0002', '\u0003', '@', '\t', '\u0003', '\u0002', '\u0002', '\u0002', 
		'A', 'C', '\u0005', '\u000C', '\u0007', '\u0002', 'B', 'A', '\u0003', '\u0002', '\u0002', '\u0002', 'C', 'F', '\u0003', '\u0002', '\u0002', '\u0002', 'D', 'B', '\u0003', '\u0002', '\u0002', '\u0002', 'D', 'E', '\u0003', '\u0002', '\u0002', '\u0002', 'E', '\u000B', '\u0003', '\u0002', '\u0002', '\u0002', 'F', 'D', '\u0003', '\u0002', '\u0002', '\u0002', 'G', 'H', '\u0005', '\u0016', '\u000C', '\u0002', 'H', 'I', '\u0007', '\u0004', '\u0002', '\u0002', 'I', '\r', '\u0003', '\u0002', '\u0002', '\u0002', 'J', 'K', '\u0005', '\u0002', '\u0002', '\u0002', 'K', 'L', '\u0007', '\u0004', '\u0002', '\u0002', 'L', '\u000F', '\u0003', '\u0002', '\u0002', '\u0002', 'M', 'N', '\u0005', '\u0012', '\n', '\u0002', 'N', 'O', '\u0007', '\u000B', '\u0002', '\u0002', 'O', 'P', '\u0005', '\u0014', '\u000B', '\u0002', 'P', 'R', '\u0007', '\u000C', '\u0002', '\u0002', 'Q', 'S', '\u0007', '\u0004', '\u0002', '\u0002', 'R', 'Q', '\u0003', '\u0002', '\u0002', '\u0002', 'R', 'S', '\u0003', '\u0002', '\u0002', '\u0002', 'S', '\u0011', '\u0003', '\u0002', '\u0002', '\u0002', 'T', 'U', '\u0007', '\u0016', '\u0002', '\u0002', 'U', '\u0013', '\u0003', '\u0002', '\u0002', '\u0002', 
		'V', 'X', '\u0005', '\u000E', '\u0008', '\u0002', 'W', 'V', '\u0003', '\u0002', '\u0002', '\u0002', 'X', '[', '\u0003', '\u0002', '\u0002', '\u0002', 'Y', 'W', '\u0003', '\u0002', '\u0002', '\u0002', 'Y', 'Z', '\u0003', '\u0002', '\u0002', '\u0002', 'Z', '\u0015', '\u0003', '\u0002', '\u0002', '\u0002', '[', 'Y', '\u0003', '\u0002', '\u0002', '\u0002', '\\', '^', '\u0005', '\u0018', '\r', '\u0002', ']', '_', '\u0005', '\u001A', '\u000E', '\u0002', '^', ']', '\u0003', '\u0002', '\u0002', '\u0002', '^', '_', '\u0003', '\u0002', '\u0002', '\u0002', '_', '\u0017', '\u0003', '\u0002', '\u0002', '\u0002', '`', 'a', '\u0007', '\u0016', '\u0002', '\u0002', 'a', '\u0019', '\u0003', '\u0002', '\u0002', '\u0002', 'b', 'd', '\u0007', '\r', '\u0002', '\u0002', 'c', 'e', '\u0005', '&', '\u0014', '\u0002', 'd', 'c', '\u0003', '\u0002', '\u0002', '\u0002', 'd', 'e', '\u0003', '\u0002', '\u0002', '\u0002', 'e', 'j', '\u0003', '\u0002', '\u0002', '\u0002', 'f', 'g', '\u0007', '\t', '\u0002', '\u0002', 'g', 'i', '\u0005', '&', '\u0014', '\u0002', 'h', 'f', '\u0003', '\u0002', '\u0002', '\u0002', 'i', 'l', '\u0003', '\u0002', '\u0002', '\u0002', 'j', 'h', '\u0003', '\u0002', '\u0002', '\u0002', 'j', 'k', '\u0003', '\u0002', '\u0002', '\u0002', 'k', 'm', '\u0003', '\u0002', '\u0002', '\u0002', 'l', 'j', '\u0003', '\u0002', '\u0002', '\u0002', 'm', 'n', '\u0007', '\u000E', '\u0002', '\u0002', 'n', '\u001B', '\u0003', '\u0002', '\u0002', '\u0002', 
		'o', 'r', '\u0005', '"', '\u0012', '\u0002', 'p', 'r', '\u0005', '\u001E', '\u0010', '\u0002', 'q', 'o', '\u0003', '\u0002', '\u0002', '\u0002', 'q', 'p', '\u0003', '\u0002', '\u0002', '\u0002', 'r', 't', '\u0003', '\u0002', '\u0002', '\u0002', 's', 'u', '\u0005', '$', '\u0013', '\u0002', 't', 's', '\u0003', '\u0002', '\u0002', '\u0002', 't', 'u', '\u0003', '\u0002', '\u0002', '\u0002', 'u', '\u001D', '\u0003', '\u0002', '\u0002', '\u0002', 'v', 'w', '\u0007', '\u0005', '\u0002', '\u0002', 'w', 'x', '\u0005', ' ', '\u0011', '\u0002', 'x', 'y', '\u0007', '\u0005', '\u0002', '\u0002', 'y', '\u007F', '\u0003', '\u0002', '\u0002', '\u0002', 'z', '{', '\u0007', '\u0006', '\u0002', '\u0002', '{', '|', '\u0005', ' ', '\u0011', '\u0002', '|', '}', '\u0007', '\u0007', '\u0002', '\u0002', '}', '\u007F', '\u0003', '\u0002', '\u0002', '\u0002', '~', 'v', '\u0003', '\u0002', '\u0002', '\u0002', '~', 'z', '\u0003', '\u0002', '\u0002', '\u0002', '\u007F', '\u001F', '\u0003', '\u0002', '\u0002', '\u0002', '\u0080', '\u0081', '\u0007', '\u0015', '\u0002', '\u0002', '\u0081', '!', '\u0003', '\u0002', '\u0002', '\u0002', 
		'\u0082', '\u0084', '\u0007', '\u0014', '\u0002', '\u0002', '\u0083', '\u0082', '\u0003', '\u0002', '\u0002', '\u0002', '\u0084', '\u0087', '\u0003', '\u0002', '\u0002', '\u0002', '\u0085', '\u0083', '\u0003', '\u0002', '\u0002', '\u0002', '\u0085', '\u0086', '\u0003', '\u0002', '\u0002', '\u0002', '\u0086', '\u0088', '\u0003', '\u0002', '\u0002', '\u0002', '\u0087', '\u0085', '\u0003', '\u0002', '\u0002', '\u0002', '\u0088', '\u0089', '\u0007', '\u0016', '\u0002', '\u0002', '\u0089', '#', '\u0003', '\u0002', '\u0002', '\u0002', '\u008A', '\u008C', '\u0007', '\r', '\u0002', '\u0002', '\u008B', '\u008D', '\u0005', '&', '\u0014', '\u0002', '\u008C', '\u008B', '\u0003', '\u0002', '\u0002', '\u0002', '\u008C', '\u008D', '\u0003', '\u0002', '\u0002', '\u0002', '\u008D', '\u0092', '\u0003', '\u0002', '\u0002', '\u0002', '\u008E', '\u008F', '\u0007', '\t', '\u0002', '\u0002', '\u008F', '\u0091', '\u0005', '&', '\u0014', '\u0002', '\u0090', '\u008E', '\u0003', '\u0002', '\u0002', '\u0002', '\u0091', '\u0094', '\u0003', '\u0002', '\u0002', '\u0002', '\u0092', '\u0090', '\u0003', '\u0002', '\u0002', '\u0002', '\u0092', '\u0093', '\u0003', '\u0002', '\u0002', '\u0002', '\u0093', '\u0095', '\u0003', '\u0002', '\u0002', '\u0002', '\u0094', '\u0092', '\u0003', '\u0002', '\u0002', '\u0002', '\u0095', '\u0096', '\u0007', '\u000E', '\u0002', '\u0002', '\u0096', '%', '\u0003', '\u0002', '\u0002', '\u0002', 
		'\u0097', '\u009A', '\u0005', '*', '\u0016', '\u0002', '\u0098', '\u009A', '\u0005', '(', '\u0015', '\u0002', '\u0099', '\u0097', '\u0003', '\u0002', '\u0002', '\u0002', '\u0099', '\u0098', '\u0003', '\u0002', '\u0002', '\u0002', '\u009A', '\'', '\u0003', '\u0002', '\u0002', '\u0002', '\u009B', '\u009C', '\t', '\u0002', '\u0002', '\u0002', '\u009C', ')', '\u0003', '\u0002', '\u0002', '\u0002', '\u009D', '\u009F', '\t', '\u0003', '\u0002', '\u0002', '\u009E', '\u009D', '\u0003', '\u0002', '\u0002', '\u0002', '\u009E', '\u009F', '\u0003', '\u0002', '\u0002', '\u0002', '\u009F', '\u00A0', '\u0003', '\u0002', '\u0002', '\u0002', '\u00A0', '¡', '\u0007', '\u0008', '\u0002', '\u0002', '¡', '¢', '\u0007', '\u0016', '\u0002', '\u0002', '¢', '+', '\u0003', '\u0002', '\u0002', '\u0002', '£', '¤', '\t', '\u0004', '\u0002', '\u0002', '¤', '-', '\u0003', '\u0002', '\u0002', '\u0002', '\u0013', '/', '4', '=', 'D', 'R', 'Y', '^', 'd', 'j', 'q', 't', '~', '\u0085', '\u008C', '\u0092', '\u0099', '\u009E'
	};

	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN);


}
} // namespace EldeRen.Grammar.SuperAppSource
