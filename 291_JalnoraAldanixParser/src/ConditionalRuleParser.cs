using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Parser.Data;
using Jalnora.Aldanix.Parser.Resources;

namespace Jalnora.Aldanix.Parser
{
	/// <summary>
	/// Class to parse and verify boolean expressions.
	/// </summary>
	public class ConditionalRuleParser : AbstractParser
	{
		/// <summary>
		/// Defines the error code for undefined relevant data references.
		/// </summary>
		public const int UNDEFINED_RELEVANT_DATA_ERROR = 21;


		/// <summary>
		/// Defines the error code for undefined attribute references.
		/// </summary>
		public const int INVALID_ATTRIBUTE_ERROR = 22;


		/// <summary>
		/// Defines the error code for undefined object references.
		/// </summary>
		public const int INVALID_OBJECT_ERROR = 23;


		/// <summary>
		/// Defines the error code for undefined property names.
		/// </summary>
		public const int INVALID_PROPERTY_ERROR = 24;


		/// <summary>
		/// Defines the error code for invalid attribute in transaction.
		/// </summary>
		public const int INVALID_TRN_ATTRIBUTE_ERROR = 25;


		/// <summary>
		/// Defines a validation error for an attribute reference that is
		/// ambiguous.
		/// </summary>
		public const int AMBIGUOUS_ATTR_REF_ERROR = 26;


		/// <summary>
		/// Indices must match the symbol table of the compiled grammar file; regenerate both
		/// together.
		/// </summary>
		private enum SymbolConstants : int
		{
			SYMBOL_EOF = 0,		// (EOF)
			SYMBOL_ERROR = 1,		// (Error)
			SYMBOL_COMMENT = 2,		// Comment
			SYMBOL_NEWLINE = 3,		// NewLine
			SYMBOL_WHITESPACE = 4,		// WhiteSpace
			SYMBOL_TIMESDIV = 5,		// '*/'
			SYMBOL_DIVTIMES = 6,		// '/*'
			SYMBOL_DIVDIV = 7,		// '//'
			SYMBOL_MINUS = 8,		// '-'
			SYMBOL_LPAREN = 9,		// '('
			SYMBOL_RPAREN = 10,		// ')'
			SYMBOL_TIMES = 11,		// '*'
			SYMBOL_DIV = 12,		// '/'
			SYMBOL_PLUS = 13,		// '+'
			SYMBOL_LT = 14,		// '<'
			SYMBOL_LTEQ = 15,		// '<='
			SYMBOL_LTGT = 16,		// '<>'
			SYMBOL_EQ = 17,		// '='
			SYMBOL_GT = 18,		// '>'
			SYMBOL_GTEQ = 19,		// '>='
			SYMBOL_AND = 20,		// AND
			SYMBOL_IDENTIFIER = 21,		// Identifier
			SYMBOL_NOT = 22,		// NOT
			SYMBOL_NUMERICCONST = 23,		// NumericConst
			SYMBOL_OR = 24,		// OR
			SYMBOL_STRINGLITERAL = 25,		// StringLiteral
			SYMBOL_VARID = 26,		// VarId
			SYMBOL_ADDEXP = 27,		// <AddExp>
			SYMBOL_ANDEXP = 28,		// <AndExp>
			SYMBOL_COMPAREEXP = 29,		// <CompareExp>
			SYMBOL_EXPRESSION = 30,		// <Expression>
			SYMBOL_EXPROREMPTY = 31,		// <exprOrEmpty>
			SYMBOL_MULTEXP = 32,		// <MultExp>
			SYMBOL_NEGATEEXP = 33,		// <NegateExp>
			SYMBOL_NOTEXP = 34,		// <NotExp>
			SYMBOL_OREXP = 35,		// <OrExp>
			SYMBOL_VALUE = 36		// <Value>
		}


		/// <summary>
		/// Indices must match the rule table of the compiled grammar; reordering the grammar
		/// renumbers these.
		/// </summary>
		private enum RuleConstants : int
		{
			RULE_EXPROREMPTY = 0,		// <exprOrEmpty> ::= <Expression>
			RULE_EXPROREMPTY2 = 1,		// <exprOrEmpty> ::= 
			RULE_EXPRESSION = 2,		// <Expression> ::= <OrExp>
			RULE_OREXP_OR = 3,		// <OrExp> ::= <OrExp> OR <AndExp>
			RULE_OREXP = 4,		// <OrExp> ::= <AndExp>
			RULE_ANDEXP_AND = 5,		// <AndExp> ::= <AndExp> AND <NotExp>
			RULE_ANDEXP = 6,		// <AndExp> ::= <NotExp>
			RULE_NOTEXP_NOT = 7,		// <NotExp> ::= NOT <CompareExp>
			RULE_NOTEXP = 8,		// <NotExp> ::= <CompareExp>
			RULE_COMPAREEXP_EQ = 9,		// <CompareExp> ::= <CompareExp> '=' <AddExp>
			RULE_COMPAREEXP_LT = 10,		// <CompareExp> ::= <CompareExp> '<' <AddExp>
			RULE_COMPAREEXP_LTEQ = 11,		// <CompareExp> ::= <CompareExp> '<=' <AddExp>
			RULE_COMPAREEXP_GT = 12,		// <CompareExp> ::= <CompareExp> '>' <AddExp>
			RULE_COMPAREEXP_GTEQ = 13,		// <CompareExp> ::= <CompareExp> '>=' <AddExp>
			RULE_COMPAREEXP_LTGT = 14,		// <CompareExp> ::= <CompareExp> '<>' <AddExp>
			RULE_COMPAREEXP = 15,		// <CompareExp> ::= <AddExp>
			RULE_ADDEXP_PLUS = 16,		// <AddExp> ::= <AddExp> '+' <MultExp>
			RULE_ADDEXP_MINUS = 17,		// <AddExp> ::= <AddExp> '-' <MultExp>
			RULE_ADDEXP = 18,		// <AddExp> ::= <MultExp>
			RULE_MULTEXP_TIMES = 19,		// <MultExp> ::= <MultExp> '*' <NegateExp>
			RULE_MULTEXP_DIV = 20,		// <MultExp> ::= <MultExp> '/' <NegateExp>
			RULE_MULTEXP = 21,		// <MultExp> ::= <NegateExp>
			RULE_NEGATEEXP_MINUS = 22,		// <NegateExp> ::= '-' <Value>
			RULE_NEGATEEXP = 23,		// <NegateExp> ::= <Value>
			RULE_VALUE_IDENTIFIER = 24,		// <Value> ::= Identifier
			RULE_VALUE_VARID = 25,		// <Value> ::= VarId
			RULE_VALUE_STRINGLITERAL = 26,		// <Value> ::= StringLiteral
			RULE_VALUE_NUMERICCONST = 27,		// <Value> ::= NumericConst
			RULE_VALUE_LPAREN_RPAREN = 28,		// <Value> ::= '(' <Expression> ')'
		}


		/// <summary>
		/// Grammar file name to be used to parse this source.
		/// </summary>
		private const string GRAMMAR_FILE_NAME = "Grammars.ConditionExpression.cgt";


		#region AbstractParser derived Members

		protected override string GrammarFileName { get { return GRAMMAR_FILE_NAME; } }

		#endregion

		#region Parser created SyntaxNodes

		protected override SyntaxNode CreateSyntaxNode()
		{
			SyntaxNode newNode = null;

			// Rules with no case here, such as single-child pass-throughs, return null; with
			// TrimReductions they are dropped, so the child's node goes up instead.
			RuleConstants ruleIndex = (RuleConstants)Parser.ReductionRule.Index;
			switch (ruleIndex)
			{
				// <OrExp> ::= <OrExp> OR <AndExp>
				case RuleConstants.RULE_OREXP_OR:
					// <AndExp> ::= <AndExp> AND <NotExp>
				case RuleConstants.RULE_ANDEXP_AND:

					// <CompareExp> ::= <CompareExp> '=' <AddExp>
				case RuleConstants.RULE_COMPAREEXP_EQ:
				// <CompareExp> ::= <CompareExp> '<' <AddExp>
				case RuleConstants.RULE_COMPAREEXP_LT:
				// <CompareExp> ::= <CompareExp> '<=' <AddExp>
				case RuleConstants.RULE_COMPAREEXP_LTEQ:
				// <CompareExp> ::= <CompareExp> '>' <AddExp>
				case RuleConstants.RULE_COMPAREEXP_GT:
				// <CompareExp> ::= <CompareExp> '>=' <AddExp>
				case RuleConstants.RULE_COMPAREEXP_GTEQ:
				// <CompareExp> ::= <CompareExp> '<>' <AddExp>
				case RuleConstants.RULE_COMPAREEXP_LTGT:

					// <AddExp> ::= <AddExp> '+' <MultExp>
				case RuleConstants.RULE_ADDEXP_PLUS:
				// <AddExp> ::= <AddExp> '-' <MultExp>
				case RuleConstants.RULE_ADDEXP_MINUS:
					// <MultExp> ::= <MultExp> '*' <NegateExp>
				case RuleConstants.RULE_MULTEXP_TIMES:
				// <MultExp> ::= <MultExp> '/' <NegateExp>
				case RuleConstants.RULE_MULTEXP_DIV:
					{
						// For binary rules, child 0 is the left operand, child 1 the operator
						// text, and child 2 the right operand.
						string op = (string)Parser.GetReductionSyntaxNode(1);
						ExpressionNode expr1 = (ExpressionNode)Parser.GetReductionSyntaxNode(0);
						ExpressionNode expr2 = (ExpressionNode)Parser.GetReductionSyntaxNode(2);
						newNode = new BinaryExprNode(expr1, op, expr2);
					}
					break;

				// <NegateExp> ::= '-' <Value>
				case RuleConstants.RULE_NEGATEEXP_MINUS:
					// <NotExp> ::= NOT <CompareExp>
				case RuleConstants.RULE_NOTEXP_NOT:
					{
						// The operator comes first, so "-x" and "NOT x" both put the operator text
						// at index 0.
						string op = (string)Parser.GetReductionSyntaxNode(0);
						ExpressionNode expr = (ExpressionNode)Parser.GetReductionSyntaxNode(1);
						newNode = new UnaryExprNode(op, expr);
					}
					break;

				// <Value> ::= '(' <Expression> ')'
				case RuleConstants.RULE_VALUE_LPAREN_RPAREN:
					// Parentheses make no node of their own; the inner expression is passed up.
					newNode = (ExpressionNode)Parser.GetReductionSyntaxNode(1);
					break;

				// <Value> ::= VarId
				case RuleConstants.RULE_VALUE_VARID:
					{
						string varName = (string)Parser.GetReductionSyntaxNode(0);
						// Assumes the token always starts with a single prefix character, which is
						// removed.
						varName = varName.Substring(1);		// strip '#'
						if (CheckSemantics)
						{
							RelevantData relevantData = Resolver.GetRelevantDataByName(varName);
							if (relevantData != null)
							{
								newNode = new VarNode(relevantData);
							}
							else
							{
								throw new ParseException(UNDEFINED_RELEVANT_DATA_ERROR
														 , string.Format(Resources.ParserMessages.UndefinedRelevantData, varName));
							}
						}
						else
						{
							// With no resolver, references become placeholders so that only syntax
							// is checked.
							newNode = new DummyValueNode();
						}
					}
					break;

				// <Value> ::= NumericConst
				case RuleConstants.RULE_VALUE_NUMERICCONST:
					newNode = new NumericValueNode(Convert.ToDouble(Parser.GetReductionSyntaxNode(0)));
					break;

				// <Value> ::= Identifier
				/*
				 * Can be:
				 *  - reference to enumerated domain value;
				 *  - reference to transaction attribute;
				 *  - literal boolean value (true or false);
				 *  - reference to attribute.
				 */
				case RuleConstants.RULE_VALUE_IDENTIFIER:
					{
						string identifier = (string)Parser.GetReductionSyntaxNode(0);

						// Splits at the last dot, so "A.B.C" gives object "A.B" and member "C"; a
						// leading dot, at position 0, takes the plain-identifier branch.
						int pointPos = identifier.LastIndexOf('.');
						if (pointPos > 0)
						{
							if (CheckSemantics)
							{
								string objName = identifier.Substring(0, pointPos);
								string propName = identifier.Substring(pointPos + 1);
								// Is there an enumerated DomainGX ?
								Domain domain = Domain.Get(Resolver.Model, new QualifiedName(objName));
								// Domain lookup comes before transactions, so a domain and a
								// transaction with the same name always resolve to the domain.
								if (domain != null)
								{
									EnumValues enumeratedValues = domain.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
									EnumValue eV = null;
									if (enumeratedValues != null)
										eV = enumeratedValues.Values.FirstOrDefault(ev => ev.Name.Equals(propName, StringComparison.OrdinalIgnoreCase));
									// is the enumerated DomainGX valid ?
									if (eV != null)
									{
										newNode = new EnumDomainValueNode(domain, propName);
									}
									else // invalid enumerated DomainGX.
									{
										// A domain with no enumerated values also ends here, since
										// eV stays null.
										throw new ParseException(INVALID_PROPERTY_ERROR, ParserMessages.FormatInvalidProperty(propName));
									}
								}
								else // Not an enumerated DomainGX, next step: could be a transaction attribute.
								{
									// Transaction attribute.
									Transaction trn = Resolver.GetTransactionByName(objName);
									if (trn != null)
									{
										Attribute attr = Resolver.GetAttributeByName(trn, propName);
										if (attr != null)
										{
											newNode = new AttributeNode(trn, attr);
										}
										else // invalid transaction attribute.
										{
											throw new ParseException(INVALID_TRN_ATTRIBUTE_ERROR, ParserMessages.FormatInvalidTrnAttribute(propName, objName));
										}
									}
									else // Not an attribute's transaction, next step: not existing object.
									{
										throw new ParseException(INVALID_OBJECT_ERROR, ParserMessages.FormatInvalidObject(objName));
									}
								}
							}
							else
							{
								newNode = new DummyValueNode();
							}
						}
						else // no point nothing special.
						{
							// true and false are checked before attributes, so an attribute with
							// either name cannot be referenced without a qualifier.
							if (identifier.ToLower() == "true")
							{
								newNode = new BooleanLiteralNode(true);
							}
							else
							{
								if (identifier.ToLower() == "false")
								{
									newNode = new BooleanLiteralNode(false);
								}
								else // not boolean literal, next step: Attributes.
								{
									if (CheckSemantics)
									{
										Attribute attr = Resolver.GetAttributeByName(identifier);
										if (attr != null)
										{
											IEnumerable<Transaction> baseTrns = Resolver.GetAttributeBaseTrns(attr);
											// An attribute found in more than one base transaction
											// must be written as Transaction.Attribute.
											if (baseTrns.Count() > 1)
											{
												// Lists the candidate transactions, quoted and
												// separated by commas, for example "'A', 'B'".
												throw new ParseException(AMBIGUOUS_ATTR_REF_ERROR, ParserMessages.FormatAmbiguousAttributeReference((attr).Name, string.Join(", ", baseTrns.Select(t => "'" + (t).Name + "'"))));
											}
											newNode = new AttributeNode(attr);
										}
										else // invalid attribute reference.
										{
											throw new ParseException(INVALID_ATTRIBUTE_ERROR, string.Format(Resources.ParserMessages.InvalidAttribute, identifier));
										}
									}
									else
									{
										newNode = new DummyValueNode();
									}
								}
							}
						}
					}
					break;

				// <Value> ::= StringLiteral
				case RuleConstants.RULE_VALUE_STRINGLITERAL:
					newNode = new StringValueNode((string)Parser.GetReductionSyntaxNode(0));
					break;
			}

			return newNode;
		}

		#endregion

		#region Caseless grammar request token text

		/// <summary>
		/// Returns text only for tokens that feed node building; any other symbol gets null.
		/// </summary>
		protected override string GetTokenText()
		{
			SymbolConstants sc = (SymbolConstants)Parser.TokenSymbol.Index;

			switch (sc)
			{
				case SymbolConstants.SYMBOL_IDENTIFIER:
				case SymbolConstants.SYMBOL_VARID:
				case SymbolConstants.SYMBOL_STRINGLITERAL:
				case SymbolConstants.SYMBOL_NUMERICCONST:
				case SymbolConstants.SYMBOL_OR:
				case SymbolConstants.SYMBOL_AND:
				case SymbolConstants.SYMBOL_NOT:
				case SymbolConstants.SYMBOL_TIMES:
				case SymbolConstants.SYMBOL_DIV:
				case SymbolConstants.SYMBOL_PLUS:
				case SymbolConstants.SYMBOL_MINUS:
				case SymbolConstants.SYMBOL_LT:
				case SymbolConstants.SYMBOL_LTEQ:
				case SymbolConstants.SYMBOL_LTGT:
				case SymbolConstants.SYMBOL_EQ:
				case SymbolConstants.SYMBOL_GT:
				case SymbolConstants.SYMBOL_GTEQ:
					return Parser.TokenText;
				default:
					return null;
			}
		}
		#endregion
	}
}
