/*
 * Turns parse-tree nodes of the query language into two parallel results: an Expression made of
 * display tokens and text, and a comma-joined Prolog token string built with TokensHelper. The
 * methods call one another: a method call processes its target and then its arguments, each
 * argument goes to arithmetic or logical expression processing, and logical expressions recurse
 * into their sub-expressions. The referencesTo and translatableConstants lists are passed by ref
 * through these calls and collect entity keys and string constants as nodes are visited. Names are
 * resolved against m_element.QueryStructurePart and m_translationContext, and a failed lookup or
 * check throws an Exception built from a Messages format string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.Common.Parser
{
	public partial class QueryLanguageParser
	{
		private partial class QueryElementListener : QueryObjectBaseListener
		{
			/// <summary>
			/// Checks the method name first, then builds the target (parameter, attribute or static
			/// reference) and the argument list, validates them together, and then chooses one of
			/// three Prolog forms from the method's ValidMethods entry. Output parameters are set
			/// only on success; every failure throws.
			/// </summary>
			private void Process_Qry_method_call([NotNull] QueryObjectParser.Qry_method_callContext context, out Expression expression, out string prologExpression, out GeneXusType gxType, out string defaultPicture, out TargetExpression targetExpression, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
			{
				Process_Gx_identifier(context.gx_identifier(), out string lname);
				// IsValidMethod takes into account whether the call is on the static reference
				// when it accepts lname; it also returns notClosedPar, the method name text used
				// in the output below.
				bool isStaticRef = context.qry_static_ref() != null;
				string notClosedPar;
				if (IsValidMethod(lname, isStaticRef, out notClosedPar))
				{
					QueryLanguageParser.MethodTargetType targetType;
					Expression targetExpr;
					string targetPrologExpr;
					GeneXusType targetGXType;
					string targetParName;
					string isStaticString;
					if (context.qry_parameter_ref() != null)
					{
						// A parameter target gets an empty TargetExpression and no static string.
						// Its IN form and parameter name are discarded here.
						Process_Qry_parameter_ref(context.qry_parameter_ref(), out targetExpr, out targetPrologExpr, out _, out targetGXType, out targetParName, out isStaticRef);
						isStaticString = "";
						targetExpression = new TargetExpression();
						targetType = MethodTargetType.Parameter;
					}
					else if (context.qry_attribute_ref() != null)
					{
						// The attribute's picture is written into isStaticString, which is later
						// passed to GetMethodTypeAndDefaultPicture; the attribute key is also
						// added to referencesTo.
						Process_Qry_attribute_ref(context.qry_attribute_ref(), out targetExpr, out targetPrologExpr, out targetGXType, out eDBType _, out isStaticString, out isStaticRef, ref referencesTo);
						// The target is recorded with its Prolog text and no aggregation, so
						// logical expressions that compare targets treat this call as
						// unaggregated.
						targetExpression = new TargetExpression(targetExpr.StringExpression, targetPrologExpr, targetPrologExpr, new AggregationStructure(Aggregation.None), Aggregation.None, anyTopLevelAggregation: false);
						targetType = MethodTargetType.Attribute;
					}
					else
					{
						// Neither a parameter nor an attribute is present, so the target is the
						// static reference, which Process_Qry_static_ref always resolves to
						// GeoPoint.
						Process_Qry_static_ref(context.qry_static_ref(), out targetExpr, out targetPrologExpr, out targetGXType);
						targetExpression = new TargetExpression(targetExpr.StringExpression, targetPrologExpr, targetPrologExpr, new AggregationStructure(Aggregation.None), Aggregation.None, anyTopLevelAggregation: false);
						isStaticString = "";
						targetType = MethodTargetType.DataType;
					}
					string argumentsExpr;
					string argumentsPrologExpr;
					List<Expression> expressions;
					List<GeneXusType> list;
					if (context.qry_arguments_list() != null)
					{
						Process_Qry_arguments_list(context.qry_arguments_list(), out expressions, out List<string> prologExpressions, out list, out _, ref referencesTo, ref translatableConstants);
						argumentsExpr = "";
						// Joins the display texts with ", ", e.g. arguments "a" and "2" give "a,
						// 2"; an empty list leaves "".
						foreach (Expression item in expressions)
						{
							argumentsExpr = argumentsExpr + ((argumentsExpr == "") ? "" : ", ") + item.StringExpression;
						}
						// Prolog arguments are separated by the comma token and surrounded by
						// plain commas, e.g. P1 and P2 give "P1,<comma token>,P2".
						argumentsPrologExpr = string.Join("," + TokensHelper.getCommaToken() + ",", prologExpressions);
					}
					else
					{
						// Without an argument list, the empty lists make validation see a call
						// with zero arguments.
						argumentsExpr = "";
						argumentsPrologExpr = "";
						expressions = new List<Expression>();
						list = new List<GeneXusType>();
					}
					// Validation receives the method name, the target text, type and kind, and the
					// argument expressions and types; if it fails, its error text is thrown below.
					if (ValidateTargetAndMethodArguments(notClosedPar, targetExpr.StringExpression, targetGXType, targetType, expressions, list, out string error))
					{
						// Looks up the method descriptor by its lower-cased name; its flags select
						// the Prolog form below.
						QueryLanguageParser.ValidMethods.TryGetValue(lname.ToLower(), out var value);
						// Display text has the form target.method(args), e.g. target "&P", method
						// "M" and arguments "1, 2" give "&P.M(1, 2)".
						string text = targetExpr.StringExpression + "." + notClosedPar + "(" + argumentsExpr + ")";
						List<Token> tokens = Token.Join(targetExpr.Tokens, Token.Period, Token.Method(notClosedPar), Token.OpenParenthesis, Expression.JoinTokensWithComma(expressions), Token.CloseParenthesis);
						expression = new Expression(tokens, text);
						// The result type and picture come from the descriptor, the target type
						// and isStaticString, which holds the attribute picture for attribute
						// targets and is empty otherwise.
						GetMethodTypeAndDefaultPicture(value, targetGXType, isStaticString, out gxType, out defaultPicture);
						if (value.HasGxEquivalentFunction)
						{
							// The target becomes the first argument of the equivalent function.
							// The comma token and the arguments are added only when arguments
							// exist, e.g. target T with argument A gives
							// "func,T,<comma>,A,<close>", and with no arguments "func,T,<close>".
							prologExpression = TokensHelper.getFuncToken(value.GxEquivalentFunction) + "," + targetPrologExpr + ((argumentsPrologExpr == "") ? "" : ("," + TokensHelper.getCommaToken() + "," + argumentsPrologExpr)) + "," + TokensHelper.getCloseParToken();
						}
						else if (value.MethodAsPrologFunction)
						{
							// Same layout as the equivalent-function form, but it uses the
							// descriptor's own Prolog function.
							prologExpression = TokensHelper.getFuncToken(value.PrologFunction) + "," + targetPrologExpr + ((argumentsPrologExpr == "") ? "" : ("," + TokensHelper.getCommaToken() + "," + argumentsPrologExpr)) + "," + TokensHelper.getCloseParToken();
						}
						else
						{
							// The method token carries the target itself, and the arguments follow
							// it directly before the close token.
							prologExpression = TokensHelper.getMetToken(value.Name, targetPrologExpr) + "," + argumentsPrologExpr + "," + TokensHelper.getCloseParToken();
						}
						return;
					}
					// Reached only when target and arguments fail validation for this method.
					throw new Exception(error);
				}
				// Reached when the name is not accepted as a method for this kind of target.
				throw new Exception(string.Format(Messages.InvalidMethod, lname));
			}

			/// <summary>
			/// Processes the arguments in source order into four lists that stay index-aligned, so
			/// entry i of each list describes argument i; each argument's enumerated flag is
			/// discarded.
			/// </summary>
			private void Process_Qry_arguments_list([NotNull] QueryObjectParser.Qry_arguments_listContext context, out List<Expression> expressions, out List<string> prologExpressions, out List<GeneXusType> gxTypes, out List<string> defaultPictures, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
			{
				expressions = new List<Expression>();
				prologExpressions = new List<string>();
				gxTypes = new List<GeneXusType>();
				defaultPictures = new List<string>();
				for (int i = 0; i < context.qry_argument().Length; i++)
				{
					Process_Qry_argument(context.qry_argument()[i], out var expression, out var prologExpression, out var gxType, out var defaultPicture, out var _, ref referencesTo, ref translatableConstants);
					expressions.Add(expression);
					prologExpressions.Add(prologExpression);
					gxTypes.Add(gxType);
					defaultPictures.Add(defaultPicture);
				}
			}

			/// <summary>
			/// An argument is either an arithmetic or a logical expression; any other shape yields
			/// an empty expression of Undefined type instead of throwing.
			/// </summary>
			private void Process_Qry_argument([NotNull] QueryObjectParser.Qry_argumentContext context, out Expression expression, out string prologExpression, out GeneXusType gxType, out string defaultPicture, out bool isEnumerated, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
			{
				if (context.qry_arithmetic_expr() != null)
				{
					// Processes the arithmetic expression with a fresh, empty LocalFilter list and
					// discards its aggregation outputs; only the expression, type, picture and
					// enumerated flag are passed on.
					Process_Qry_arithmetic_expr(context.qry_arithmetic_expr(), new List<LocalFilter>(), out ArithmeticExpression arthExpression, out AggregationStructure _, out var _, ref referencesTo, ref translatableConstants);
					expression = arthExpression.Expression;
					prologExpression = arthExpression.PrologExpression;
					gxType = arthExpression.GXType;
					defaultPicture = arthExpression.DefaultPicture;
					isEnumerated = arthExpression.IsEnumerated;
				}
				else if (context.qry_logical_expr() != null)
				{
					// A fresh subquery list and Guid.Empty as parent id are used, so any
					// subqueries found inside the argument are not kept. The result is typed
					// Boolean.
					List<QueryTreeNode> subqueries = new List<QueryTreeNode>();
					Process_Qry_logical_expr(context.qry_logical_expr(), Guid.Empty, out expression, out prologExpression, out TargetExpression _, out GXqueryFilter _, ref subqueries, ref referencesTo, ref translatableConstants);
					gxType = GeneXusType.Boolean;
					defaultPicture = DefaultPictures.Boolean;
					isEnumerated = false;
				}
				else
				{
					expression = new Expression();
					prologExpression = "";
					gxType = GeneXusType.Undefined;
					defaultPicture = "";
					isEnumerated = false;
				}
			}

			/// <summary>
			/// Supports only the property Count, matched case-insensitively, and only on a
			/// collection parameter. Any other property name throws InvalidProperty, and Count on a
			/// non-collection throws QueryParamIsNotCollection.
			/// </summary>
			private void Process_Qry_property_call([NotNull] QueryObjectParser.Qry_property_callContext context, out Expression expression, out string prologExpression, out GeneXusType gxType, out string defaultPicture)
			{
				Process_Qry_parameter_ref(context.qry_parameter_ref(), out Expression parExpr, out string prologParExpr, out var _, out var _, out var parName, out var parIsCollection);
				Process_Gx_identifier(context.gx_identifier(), out var lname);
				if (lname.ToLower() == "count")
				{
					if (parIsCollection)
					{
						// The display text always uses the spelling "Count", whatever casing was
						// written.
						string text = "Count";
						string text2 = parExpr.StringExpression + "." + text;
						List<Token> tokens = Token.Join(parExpr.Tokens, Token.Period, Token.Property(text));
						expression = new Expression(tokens, text2);
						// The count becomes a Prolog variable named after the parameter plus
						// "_Count" inside the parameter delimiters, e.g. parameter Ids gives
						// delimiter + "Ids_Count" + delimiter. parName is the stored name without
						// the "&" prefix.
						string text3 = GenericHelper.parameterEndDelimiter() + parName + "_Count" + GenericHelper.parameterEndDelimiter();
						prologExpression = TokensHelper.getVarToken(text3);
						gxType = GeneXusType.Integer;
						defaultPicture = DefaultPictures.Integer;
						return;
					}
					throw new Exception(string.Format(Messages.QueryParamIsNotCollection, parExpr.StringExpression));
				}
				throw new Exception(string.Format(Messages.InvalidProperty, lname));
			}

			/// <summary>
			/// Resolves the attribute by name in the query's model and outputs its token, Prolog
			/// attribute id, types, picture and enumerated flag. A missing attribute or an
			/// Undefined data type throws.
			/// </summary>
			private void Process_Qry_attribute_ref([NotNull] QueryObjectParser.Qry_attribute_refContext context, out Expression expression, out string prologExpression, out GeneXusType gxType, out eDBType eDBType, out string defaultPicture, out bool isEnumerated, ref List<EntityKey> referencesTo)
			{
				Process_Gx_identifier(context.gx_identifier(), out var lname);
				Attribute attribute = Attribute.Get(m_element.QueryStructurePart.Model, lname);
				if (attribute != null)
				{
					string name = attribute.Name;
					expression = new Expression(Token.Attribute(attribute), name);
					isEnumerated = GenericHelper.IsEnumeratedDomain(attribute);
					prologExpression = TokensHelper.getAttToken(attribute.Id);
					gxType = GenericHelper.GetAttributeDataType(attribute);
					eDBType = attribute.Type;
					// A missing ATT_PICTURE property becomes "" so callers never receive a null
					// picture.
					defaultPicture = attribute.GetPropertyValue<string>("ATT_PICTURE");
					if (defaultPicture == null)
					{
						defaultPicture = "";
					}
					// The outputs are already set at this point, but the exception stops the
					// caller from using them.
					if (gxType == GeneXusType.Undefined)
					{
						throw new Exception(string.Format(Messages.InvalidAttributeDataType, attribute.Name));
					}
					// The key is added once, so repeated references to the same attribute leave a
					// single entry in referencesTo.
					if (!referencesTo.Contains(attribute.Key))
					{
						referencesTo.Add(attribute.Key);
					}
					return;
				}
				throw new Exception(string.Format(Messages.AttDoesNotExistInKB, lname));
			}

			/// <summary>
			/// The number text is used unchanged for both the display token and the Prolog
			/// constant.
			/// </summary>
			private void Process_Qry_number_constant([NotNull] QueryObjectParser.Qry_number_constantContext context, out Expression expression, out string prologExpression)
			{
				string text = context.NUMBER().GetText();
				expression = new Expression(Token.NumericConstant(text), text);
				prologExpression = TokensHelper.getConstToken(text);
			}

			private void Process_Qry_untranslatable_string_constant([NotNull] QueryObjectParser.Qry_untranslatable_string_constantContext context, out Expression expression, out string prologExpression)
			{
				string text = context.String_literal().GetText();
				// The display text carries a "!" prefix, e.g. literal "abc" shows as !"abc", while
				// the Prolog constant keeps the literal without the prefix.
				expression = new Expression(Token.UntranslatableCharacterConstant(text), "!" + text);
				prologExpression = TokensHelper.getConstToken(text);
			}

			/// <summary>
			/// Builds the display token from the quoted literal. Depending on TranslationType, the
			/// Prolog output is the static translation, a runtime variable named after a registered
			/// constant, or the original literal.
			/// </summary>
			private void Process_Qry_translatable_string_constant([NotNull] QueryObjectParser.Qry_translatable_string_constantContext context, out Expression expression, out string prologExpression, out string prologExpressionForIN, ref List<QueryTranslatableConstant> translatableConstants)
			{
				string text = context.String_literal().GetText();
				// Strips the first and last characters, the quotes, when the literal has at least
				// two characters, e.g. "Hello" gives Hello.
				string text2 = ((text.Length >= 2) ? text.Substring(1, text.Length - 2) : text);
				expression = new Expression(Token.TranslatableCharacterConstant(text), text);
				string text3 = "";
				// For every TranslationType except "None", the unquoted text is registered in
				// translatableConstants once, matched by text, and its name is kept for the
				// runtime case.
				if (m_translationContext.TranslationType != "None")
				{
					QueryTranslatableConstant queryTranslatableConstant = QueryTranslatableConstant.SearchConstant(translatableConstants, text2);
					if (queryTranslatableConstant == null)
					{
						queryTranslatableConstant = new QueryTranslatableConstant(text2);
						translatableConstants.Add(queryTranslatableConstant);
					}
					text3 = queryTranslatableConstant.Name;
				}
				switch (m_translationContext.TranslationType)
				{
					case "Static":
					{
						string translation = GenericHelper.GetTranslation(m_translationContext, text2);
						// The translation is wrapped in single quotes when it contains a double
						// quote, and in double quotes otherwise.
						string text4 = (translation.Contains("\"") ? ("'" + translation + "'") : ("\"" + translation + "\""));
						prologExpression = TokensHelper.getConstToken(text4);
						prologExpressionForIN = prologExpression;
						break;
					}
					case "RunTime":
					{
						// At run time the string is read from a variable named after the constant;
						// the IN variant wraps the same delimited name as a constant token.
						string text5 = GenericHelper.parameterEndDelimiter() + text3 + GenericHelper.parameterEndDelimiter();
						prologExpression = TokensHelper.getVarToken(text5);
						prologExpressionForIN = TokensHelper.getConstToken(text5);
						break;
					}
					// Covers "None" and any unrecognized type. An unrecognized type has still
					// registered the constant above, but the original quoted literal is emitted.
					default:
						prologExpression = TokensHelper.getConstToken(text);
						prologExpressionForIN = prologExpression;
						break;
				}
			}

			private void Process_Qry_date_constant([NotNull] QueryObjectParser.Qry_date_constantContext context, out Expression expression, out string prologExpression)
			{
				string text = context.DATE().GetText();
				expression = new Expression(Token.DateConstant(text), text);
				// The raw date text is converted by sqlMakeConstant for the DATE type and wrapped
				// in a date-constant token; the display keeps the raw text.
				prologExpression = TokensHelper.getDateConstToken(SQLHelper.sqlMakeConstant(eDBType.DATE, text, false, false));
			}

			private void Process_Qry_datetime_constant([NotNull] QueryObjectParser.Qry_datetime_constantContext context, out Expression expression, out string prologExpression)
			{
				string text = context.DATETIME().GetText();
				expression = new Expression(Token.DateTimeConstant(text), text);
				// Same as the date case, but converted as DATETIME.
				prologExpression = TokensHelper.getDateConstToken(SQLHelper.sqlMakeConstant(eDBType.DATETIME, text, false, false));
			}

			private void Process_Qry_boolean_constant([NotNull] QueryObjectParser.Qry_boolean_constantContext context, out Expression expression, out string prologExpression)
			{
				if (context.TRUE_VALUE() != null)
				{
					// Display text is lower-cased, e.g. TRUE becomes "true".
					string text = context.TRUE_VALUE().GetText().ToLower();
					expression = new Expression(Token.True, text);
					prologExpression = TokensHelper.getTrueToken();
				}
				else if (context.FALSE_VALUE() != null)
				{
					string text2 = context.FALSE_VALUE().GetText().ToLower();
					expression = new Expression(Token.False, text2);
					prologExpression = TokensHelper.getFalseToken();
				}
				else
				{
					// A context with neither value yields an empty expression and an empty Prolog
					// string.
					expression = new Expression();
					prologExpression = "";
				}
			}

			private void Process_Qry_parameter_ref([NotNull] QueryObjectParser.Qry_parameter_refContext context, out Expression expression, out string prologExpression, out string prologExpressionForIN, out GeneXusType gxType, out string parName, out bool isCollection)
			{
				// The Variable_ref text includes a leading prefix character that is dropped for
				// the lookup, e.g. "&Id" is looked up as "Id"; an unknown parameter throws with
				// the raw text.
				parName = context.Variable_ref().GetText();
				QueryParameter parameter = m_element.QueryStructurePart.GetParameter(parName.Substring(1));
				if (parameter != null)
				{
					string text = "&" + parameter.Name;
					expression = new Expression(Token.Parameter(parameter.Name), text);
					// The Prolog output is the delimited parameter name, used as a variable token
					// normally and as a constant token for the IN variant.
					string text2 = GenericHelper.parameterEndDelimiter() + parameter.Name + GenericHelper.parameterEndDelimiter();
					prologExpression = TokensHelper.getVarToken(text2);
					prologExpressionForIN = TokensHelper.getConstToken(text2);
					gxType = GenericHelper.EDBTypeToGeneXusType(parameter.Type, parameter.Decimals);
					// parName is replaced by the stored name, without the prefix, which the Count
					// property and callers use.
					parName = parameter.Name;
					isCollection = parameter.IsCollection;
					return;
				}
				throw new Exception(string.Format(Messages.QueryParamDoesNotExist, parName));
			}

			private void Process_Qry_static_ref([NotNull] QueryObjectParser.Qry_static_refContext context, out Expression expression, out string prologExpression, out GeneXusType gxType)
			{
				// The context is not read; this always produces the GeoPoint static reference and
				// type.
				string text = "GeoPoint";
				expression = new Expression(Token.Static(text), text);
				prologExpression = TokensHelper.getStaticToken(text);
				gxType = GeneXusType.GeoPoint;
			}

			/// <summary>
			/// Every identifier except the last forms the qualified domain name, and the last one
			/// names the enumerated value, e.g. A, B, C give domain "A.B" and value "C". A missing
			/// domain or value, or an Undefined type, throws.
			/// </summary>
			private void Process_Qry_enumerated_domain_ref([NotNull] QueryObjectParser.Qry_enumerated_domain_refContext context, out Expression expression, out string prologExpression, out GeneXusType gxType, ref List<EntityKey> referencesTo)
			{
				string qualifiedDomainName = "";
				for (int i = 0; i < context.gx_identifier().Length - 1; i++)
				{
					Process_Gx_identifier(context.gx_identifier()[i], out var lname2);
					qualifiedDomainName = qualifiedDomainName + ((qualifiedDomainName == "") ? "" : ".") + lname2;
				}
				Domain domain = Domain.Get(m_element.QueryStructurePart.Model, new QualifiedName(qualifiedDomainName));
				if (domain != null)
				{
					Process_Gx_identifier(context.gx_identifier()[context.gx_identifier().Length - 1], out var lname3);
					EnumValue enumValue = domain.GetEnumValue(lname3);
					if (enumValue != null)
					{
						string text = domain.QualifiedNameString + "." + enumValue.Name;
						List<Token> tokens = Token.Join(Token.Domain(domain), Token.Period, Token.EnumValue(enumValue));
						expression = new Expression(tokens, text);
						// The Prolog form follows the domain's storage type: an SQL constant for
						// character, varchar, int64 and blob; a date constant for date and
						// datetime; true or false tokens for boolean, compared case-insensitively.
						// Any other type gives "".
						switch (domain.Type)
						{
							case eDBType.CHARACTER:
							case eDBType.VARCHAR:
							case eDBType.INT64:
							case eDBType.BLOB:
								prologExpression = TokensHelper.getConstToken(SQLHelper.sqlMakeConstant(domain.Type, enumValue.Value, false, false));
								break;
							case eDBType.DATE:
							case eDBType.DATETIME:
								prologExpression = TokensHelper.getDateConstToken(SQLHelper.sqlMakeConstant(domain.Type, enumValue.Value, false, false));
								break;
							case eDBType.BOOLEAN:
								prologExpression = ((enumValue.Value.ToLower() == "true") ? TokensHelper.getTrueToken() : TokensHelper.getFalseToken());
								break;
							default:
								prologExpression = "";
								break;
						}
						gxType = GenericHelper.EDBTypeToGeneXusType(domain.Type, domain.Decimals);
						if (gxType == GeneXusType.Undefined)
						{
							throw new Exception(string.Format(Messages.InvalidDomainDataType, domain.Name));
						}
						// Adds the domain key only if it is absent, so each domain appears once in
						// referencesTo.
						if (!referencesTo.Contains(domain.Key))
						{
							referencesTo.Add(domain.Key);
						}
						return;
					}
					throw new Exception(string.Format(Messages.InvalidDomainValue, lname3, qualifiedDomainName));
				}
				throw new Exception(string.Format(Messages.DomainDoesNotExistInKB, qualifiedDomainName));
			}

			/// <summary>
			/// Handles four shapes: a single operand, NOT, a binary AND/OR, and a parenthesized
			/// expression. Besides the display and Prolog output, it returns the aggregation target
			/// and a GXqueryFilter that callers can use as a simple attribute filter.
			/// </summary>
			private void Process_Qry_logical_expr([NotNull] QueryObjectParser.Qry_logical_exprContext context, Guid parentQryId, out Expression expression, out string prologExpression, out TargetExpression targetExpression, out GXqueryFilter gxQueryFilter, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
			{
				if (context.qry_logical_operand() != null)
				{
					// True when this expression is the only child of its parent node; the operand
					// processing receives this flag.
					bool isTheWholeExpr = context.Parent.ChildCount == 1;
					Process_Qry_logical_operand(context.qry_logical_operand(), parentQryId, isTheWholeExpr, out expression, out prologExpression, out targetExpression, out gxQueryFilter, ref subqueries, ref referencesTo, ref translatableConstants);
				}
				else if (context.NOT() != null)
				{
					Process_Qry_logical_expr(context.qry_logical_expr()[0], parentQryId, out var expression2, out var prologExpression2, out targetExpression, out var gxQueryFilter2, ref subqueries, ref referencesTo, ref translatableConstants);
					string text = "not " + expression2.StringExpression;
					List<Token> tokens = Token.Join(Token.LogicalOperator("not"), expression2.Tokens);
					expression = new Expression(tokens, text);
					prologExpression = TokensHelper.getNotToken() + "," + prologExpression2;
					// NOT keeps a list filter with its ExcludeValues flag inverted, so an IN list
					// becomes an exclusion list. Any other filter type becomes an empty filter.
					// The target expression passes through unchanged.
					gxQueryFilter = ((gxQueryFilter2.Type == GXqueryFilterType.List) ? new GXqueryFilter(gxQueryFilter2.Attribute, new GXqueryListFilter(gxQueryFilter2.List.Values, !gxQueryFilter2.List.ExcludeValues)) : new GXqueryFilter());
				}
				else if (context.AND() != null || context.OR() != null)
				{
					// The left side is processed before the operator and the right side after it,
					// so referencesTo and translatableConstants fill in left-to-right source
					// order.
					Process_Qry_logical_expr(context.qry_logical_expr()[0], parentQryId, out var expression3, out var prologExpression3, out var targetExpression2, out var gxQueryFilter3, ref subqueries, ref referencesTo, ref translatableConstants);
					string text2;
					Expression expression4;
					string text3;
					if (context.AND() != null)
					{
						text2 = context.AND().GetText().ToLower();
						expression4 = new Expression(Token.LogicalOperator(text2), text2);
						text3 = TokensHelper.getAndOrToken("and");
					}
					else
					{
						text2 = context.OR().GetText().ToLower();
						expression4 = new Expression(Token.LogicalOperator(text2), text2);
						text3 = TokensHelper.getAndOrToken("or");
					}
					Process_Qry_logical_expr(context.qry_logical_expr()[1], parentQryId, out var expression5, out var prologExpression4, out var targetExpression3, out var gxQueryFilter4, ref subqueries, ref referencesTo, ref translatableConstants);
					// Sides can be combined only if both are unaggregated or both have the same
					// target; e.g. two aggregated sides on different targets throw
					// IncompatibleLogicalExpressions.
					if ((targetExpression2.AggStruct.Aggregation == Aggregation.None && targetExpression3.AggStruct.Aggregation == Aggregation.None) || targetExpression2.Equals(targetExpression3))
					{
						string text4 = expression3.StringExpression + " " + expression4.StringExpression + " " + expression5.StringExpression;
						List<Token> tokens = Token.Join(expression3.Tokens, expression4.Tokens, expression5.Tokens);
						expression = new Expression(tokens, text4);
						prologExpression = prologExpression3 + "," + text3 + "," + prologExpression4;
						// The shared target is kept only when both sides match; otherwise the
						// combined expression gets an empty target.
						targetExpression = (targetExpression2.Equals(targetExpression3) ? targetExpression2 : new TargetExpression());
						// The third argument tells CanBeMerged whether the operator is OR, read
						// from the lower-cased operator token. A merge joins both sides' ranges
						// under the left side's attribute; otherwise the filter is empty.
						if (GXqueryFilter.CanBeMerged(gxQueryFilter3, gxQueryFilter4, expression4.Tokens[0].Data == "or"))
						{
							List<GXqueryRangeFilter> list = new List<GXqueryRangeFilter>();
							list.AddRange(gxQueryFilter3.Ranges);
							list.AddRange(gxQueryFilter4.Ranges);
							gxQueryFilter = new GXqueryFilter(gxQueryFilter3.Attribute, list);
						}
						else
						{
							gxQueryFilter = new GXqueryFilter();
						}
					}
					else
					{
						throw new Exception(string.Format(Messages.IncompatibleLogicalExpressions, expression3.StringExpression, expression5.StringExpression));
					}
				}
				else if (context.OPEN_PAREN() != null)
				{
					Process_Qry_logical_expr(context.qry_logical_expr()[0], parentQryId, out var expression6, out var prologExpression5, out targetExpression, out gxQueryFilter, ref subqueries, ref referencesTo, ref translatableConstants);
					// Parentheses are dropped when the inner expression is a single operand or is
					// itself parenthesized (terminal, expression, terminal), so "((a))" becomes
					// "a". "(a and b)" keeps its parentheses because its first child is an
					// expression, not a terminal.
					bool needsParentheses = !(context.qry_logical_expr()[0].ChildCount == 1 && context.qry_logical_expr()[0].children[0] is QueryObjectParser.Qry_logical_operandContext) && !(context.qry_logical_expr()[0].ChildCount == 3 && context.qry_logical_expr()[0].children[0] is TerminalNodeImpl && context.qry_logical_expr()[0].children[1] is QueryObjectParser.Qry_logical_exprContext && context.qry_logical_expr()[0].children[2] is TerminalNodeImpl);
					if (!needsParentheses)
					{
						expression = expression6;
						prologExpression = prologExpression5;
					}
					else
					{
						string text5 = "(" + expression6.StringExpression + ")";
						List<Token> tokens = Token.Join(Token.OpenParenthesis, expression6.Tokens, Token.CloseParenthesis);
						expression = new Expression(tokens, text5);
						prologExpression = TokensHelper.getOpenParToken() + "," + prologExpression5 + "," + TokensHelper.getCloseParToken();
					}
				}
				else
				{
					// Any other shape is reported with the message built from the context.
					throw new Exception(GetInvalidExpressionMessage(context));
				}
			}
		}
	}
}
