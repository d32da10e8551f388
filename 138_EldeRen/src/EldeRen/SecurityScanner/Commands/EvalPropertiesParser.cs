using System;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace EldeRen.SecurityScanner.Commands {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class EvalPropertiesParser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		OPEN_PAR=1, CLOSE_PAR=2, OP_EQUAL=3, OP_DISTINCT=4, OP_OR=5, OP_AND=6, OP_NOT=7,
		Identifier=8, NUMBER=9, Integer_literal=10, Binary_literal=11, Octal_literal=12,
		Decimal_literal=13, Hexadecimal_literal=14, Floating_point_literal=15, String_literal=16,
		Escaped_character=17, STRING=18, WS=19, Block_comment=20, Line_comment=21;
	public const int
		RULE_expresions = 0, RULE_propEvaluation = 1, RULE_propCondition = 2, RULE_propName = 3,
		RULE_propValue = 4, RULE_operator = 5, RULE_not_operator = 6, RULE_condition = 7;
	public static readonly string[] ruleNames = {
		"expresions", "propEvaluation", "propCondition", "propName", "propValue",
		"operator", "not_operator", "condition"
	};

	private static readonly string[] _LiteralNames = {
		null, "'('", "')'", "'='", "'!='", "'or'", "'and'", "'not'"
	};
	private static readonly string[] _SymbolicNames = {
		null, "OPEN_PAR", "CLOSE_PAR", "OP_EQUAL", "OP_DISTINCT", "OP_OR", "OP_AND",
		"OP_NOT", "Identifier", "NUMBER", "Integer_literal", "Binary_literal",
		"Octal_literal", "Decimal_literal", "Hexadecimal_literal", "Floating_point_literal",
		"String_literal", "Escaped_character", "STRING", "WS", "Block_comment",
		"Line_comment"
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

	public override string GrammarFileName { get { return "EvalProperties.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string SerializedAtn { get { return new string(_serializedATN); } }

	private static char[] _serializedATN = {
		'\u0003', '\u608B', '\uA72A', '\u8133', '\uB7ED', '\u417C', '\u3BE7', '\u7786', '\u5964',
		'\u0003', '\u0017', '2', '\u0004', '\u0002', '\t', '\u0002', '\u0004', '\u0003', '\t',
		'\u0003', '\u0004', '\u0004', '\t', '\u0004', '\u0004', '\u0005', '\t', '\u0005', '\u0004',
		'\u0006', '\t', '\u0006', '\u0004', '\u0007', '\t', '\u0007', '\u0004', '\u0008', '\t',
		'\u0008', '\u0004', '\t', '\t', '\t', '\u0003', '\u0002', '\u0003', '\u0002', '\u0003',
		'\u0002', '\u0003', '\u0002', '\u0003', '\u0002', '\u0005', '\u0002', '\u0018', '\n',
		'\u0002', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003',
		'\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0003', '\u0005',
		'\u0003', '"', '\n', '\u0003', '\u0003', '\u0004', '\u0003', '\u0004', '\u0003', '\u0004',
		'\u0003', '\u0004', '\u0003', '\u0005', '\u0003', '\u0005', '\u0003', '\u0006', '\u0003',
		'\u0006', '\u0003', '\u0007', '\u0003', '\u0007', '\u0003', '\u0008', '\u0003', '\u0008',
		'\u0003', '\t', '\u0003', '\t', '\u0003', '\t', '\u0002', '\u0002', '\n', '\u0002',
		'\u0004', '\u0006', '\u0008', '\n', '\u000C', '\u000E', '\u0010', '\u0002', '\u0005',
		'\u0004', '\u0002', '\u000B', '\u000B', '\u0012', '\u0012', '\u0003', '\u0002', '\u0007',
		'\u0008', '\u0003', '\u0002', '\u0005', '\u0006', '\u0002', ',', '\u0002', '\u0017',
		'\u0003', '\u0002', '\u0002', '\u0002', '\u0004', '!', '\u0003', '\u0002', '\u0002',
		'\u0002', '\u0006', '#', '\u0003', '\u0002', '\u0002', '\u0002', '\u0008', '\'', '\u0003',
		'\u0002', '\u0002', '\u0002', '\n', ')', '\u0003', '\u0002', '\u0002', '\u0002', '\u000C',
		'+', '\u0003', '\u0002', '\u0002', '\u0002', '\u000E', '-', '\u0003', '\u0002', '\u0002',
		'\u0002', '\u0010', '/', '\u0003', '\u0002', '\u0002', '\u0002', '\u0012', '\u0018',
		'\u0005', '\u0004', '\u0003', '\u0002', '\u0013', '\u0014', '\u0005', '\u0004', '\u0003',
		'\u0002', '\u0014', '\u0015', '\u0005', '\u000C', '\u0007', '\u0002', '\u0015', '\u0016',
		'\u0005', '\u0004', '\u0003', '\u0002', '\u0016', '\u0018', '\u0003', '\u0002', '\u0002',
		'\u0002', '\u0017', '\u0012', '\u0003', '\u0002', '\u0002', '\u0002', '\u0017', '\u0013',
		'\u0003', '\u0002', '\u0002', '\u0002', '\u0018', '\u0003', '\u0003', '\u0002', '\u0002',
		'\u0002', '\u0019', '\u001A', '\u0005', '\u000E', '\u0008', '\u0002', '\u001A', '\u001B',
		'\u0005', '\u0004', '\u0003', '\u0002', '\u001B', '"', '\u0003', '\u0002', '\u0002',
		'\u0002', '\u001C', '\u001D', '\u0007', '\u0003', '\u0002', '\u0002', '\u001D', '\u001E',
		'\u0005', '\u0002', '\u0002', '\u0002', '\u001E', '\u001F', '\u0007', '\u0004', '\u0002',
		'\u0002', '\u001F', '"', '\u0003', '\u0002', '\u0002', '\u0002', ' ', '"', '\u0005',
		'\u0006', '\u0004', '\u0002', '!', '\u0019', '\u0003', '\u0002', '\u0002', '\u0002', '!',
		'\u001C', '\u0003', '\u0002', '\u0002', '\u0002', '!', ' ', '\u0003', '\u0002', '\u0002',
		'\u0002', '"', '\u0005', '\u0003', '\u0002', '\u0002', '\u0002', '#', '$', '\u0005',
		'\u0008', '\u0005', '\u0002', '$', '%', '\u0005', '\u0010', '\t', '\u0002', '%', '&',
		'\u0005', '\n', '\u0006', '\u0002', '&', '\u0007', '\u0003', '\u0002', '\u0002', '\u0002',
		'\'', '(', '\u0007', '\n', '\u0002', '\u0002', '(', '\t', '\u0003', '\u0002', '\u0002',
		'\u0002', ')', '*', '\t', '\u0002', '\u0002', '\u0002', '*', '\u000B', '\u0003', '\u0002',
		'\u0002', '\u0002', '+', ',', '\t', '\u0003', '\u0002', '\u0002', ',', '\r', '\u0003',
		'\u0002', '\u0002', '\u0002', '-', '.', '\u0007', '\t', '\u0002', '\u0002', '.', '\u000F',
		'\u0003', '\u0002', '\u0002', '\u0002', '/', '0', '\t', '\u0004', '\u0002', '\u0002', '0',
		'\u0011', '\u0003', '\u0002', '\u0002', '\u0002', '\u0004', '\u0017', '!'
	};

	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN);

	static EvalPropertiesParser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

		public EvalPropertiesParser(ITokenStream input) : this(input, Console.Out, Console.Error) { }

	public EvalPropertiesParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	public class ExpresionsContext : ParserRuleContext {
		public PropEvaluationContext[] propEvaluation() {
			return GetRuleContexts<PropEvaluationContext>();
		}
		public PropEvaluationContext propEvaluation(int i) {
			return GetRuleContext<PropEvaluationContext>(i);
		}
		public OperatorContext @operator() {
			return GetRuleContext<OperatorContext>(0);
		}
		public ExpresionsContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_expresions; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterExpresions(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitExpresions(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitExpresions(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ExpresionsContext expresions() {
		ExpresionsContext _localctx = new ExpresionsContext(Context, State);
		EnterRule(_localctx, 0, RULE_expresions);
		try {
			State = 21;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream,0,Context) ) {
			case 1:
				EnterOuterAlt(_localctx, 1);
				{
				State = 16; propEvaluation();
				}
				break;
			case 2:
				EnterOuterAlt(_localctx, 2);
				{
				State = 17; propEvaluation();
				State = 18; @operator();
				State = 19; propEvaluation();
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

	public class PropEvaluationContext : ParserRuleContext {
		public Not_operatorContext not_operator() {
			return GetRuleContext<Not_operatorContext>(0);
		}
		public PropEvaluationContext propEvaluation() {
			return GetRuleContext<PropEvaluationContext>(0);
		}
		public ITerminalNode OPEN_PAR() { return GetToken(EvalPropertiesParser.OPEN_PAR, 0); }
		public ExpresionsContext expresions() {
			return GetRuleContext<ExpresionsContext>(0);
		}
		public ITerminalNode CLOSE_PAR() { return GetToken(EvalPropertiesParser.CLOSE_PAR, 0); }
		public PropConditionContext propCondition() {
			return GetRuleContext<PropConditionContext>(0);
		}
		public PropEvaluationContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_propEvaluation; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterPropEvaluation(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitPropEvaluation(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPropEvaluation(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PropEvaluationContext propEvaluation() {
		PropEvaluationContext _localctx = new PropEvaluationContext(Context, State);
		EnterRule(_localctx, 2, RULE_propEvaluation);
		try {
			State = 31;
			ErrorHandler.Sync(this);
			switch (TokenStream.LA(1)) {
			case OP_NOT:
				EnterOuterAlt(_localctx, 1);
				{
				State = 23; not_operator();
				State = 24; propEvaluation();
				}
				break;
			case OPEN_PAR:
				EnterOuterAlt(_localctx, 2);
				{
				State = 26; Match(OPEN_PAR);
				State = 27; expresions();
				State = 28; Match(CLOSE_PAR);
				}
				break;
			case Identifier:
				EnterOuterAlt(_localctx, 3);
				{
				State = 30; propCondition();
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

	public class PropConditionContext : ParserRuleContext {
		public PropNameContext propName() {
			return GetRuleContext<PropNameContext>(0);
		}
		public ConditionContext condition() {
			return GetRuleContext<ConditionContext>(0);
		}
		public PropValueContext propValue() {
			return GetRuleContext<PropValueContext>(0);
		}
		public PropConditionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_propCondition; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterPropCondition(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitPropCondition(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPropCondition(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PropConditionContext propCondition() {
		PropConditionContext _localctx = new PropConditionContext(Context, State);
		EnterRule(_localctx, 4, RULE_propCondition);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 33; propName();
			State = 34; condition();
			State = 35; propValue();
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

	public class PropNameContext : ParserRuleContext {
		public ITerminalNode Identifier() { return GetToken(EvalPropertiesParser.Identifier, 0); }
		public PropNameContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_propName; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterPropName(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitPropName(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPropName(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PropNameContext propName() {
		PropNameContext _localctx = new PropNameContext(Context, State);
		EnterRule(_localctx, 6, RULE_propName);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 37; Match(Identifier);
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

	public class PropValueContext : ParserRuleContext {
		public ITerminalNode String_literal() { return GetToken(EvalPropertiesParser.String_literal, 0); }
		public ITerminalNode NUMBER() { return GetToken(EvalPropertiesParser.NUMBER, 0); }
		public PropValueContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_propValue; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterPropValue(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitPropValue(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPropValue(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PropValueContext propValue() {
		PropValueContext _localctx = new PropValueContext(Context, State);
		EnterRule(_localctx, 8, RULE_propValue);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 39;
			_la = TokenStream.LA(1);
			if ( !(_la==NUMBER || _la==String_literal) ) {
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

	public class OperatorContext : ParserRuleContext {
		public ITerminalNode OP_OR() { return GetToken(EvalPropertiesParser.OP_OR, 0); }
		public ITerminalNode OP_AND() { return GetToken(EvalPropertiesParser.OP_AND, 0); }
		public OperatorContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_operator; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterOperator(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitOperator(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitOperator(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public OperatorContext @operator() {
		OperatorContext _localctx = new OperatorContext(Context, State);
		EnterRule(_localctx, 10, RULE_operator);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 41;
			_la = TokenStream.LA(1);
			if ( !(_la==OP_OR || _la==OP_AND) ) {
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

	public class Not_operatorContext : ParserRuleContext {
		public ITerminalNode OP_NOT() { return GetToken(EvalPropertiesParser.OP_NOT, 0); }
		public Not_operatorContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_not_operator; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterNot_operator(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitNot_operator(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitNot_operator(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Not_operatorContext not_operator() {
		Not_operatorContext _localctx = new Not_operatorContext(Context, State);
		EnterRule(_localctx, 12, RULE_not_operator);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 43; Match(OP_NOT);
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

	public class ConditionContext : ParserRuleContext {
		public ITerminalNode OP_EQUAL() { return GetToken(EvalPropertiesParser.OP_EQUAL, 0); }
		public ITerminalNode OP_DISTINCT() { return GetToken(EvalPropertiesParser.OP_DISTINCT, 0); }
		public ConditionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_condition; } }
		public override void EnterRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.EnterCondition(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IEvalPropertiesListener typedListener = listener as IEvalPropertiesListener;
			if (typedListener != null) typedListener.ExitCondition(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IEvalPropertiesVisitor<TResult> typedVisitor = visitor as IEvalPropertiesVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitCondition(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ConditionContext condition() {
		ConditionContext _localctx = new ConditionContext(Context, State);
		EnterRule(_localctx, 14, RULE_condition);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 45;
			_la = TokenStream.LA(1);
			if ( !(_la==OP_EQUAL || _la==OP_DISTINCT) ) {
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
}

}
