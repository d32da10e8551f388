/*
 * Validates method and function calls in the query language against the ValidMethods and
 * ValidFunctions definition tables, which are keyed by lower-case name, and derives each call's
 * result type and default picture. It also builds the comma-separated token strings used for
 * aggregations, filters, intervals and value lists, and formats the localized error messages.
 * ValidateTargetAndMethodArguments resolves a method, possibly through its equivalent function,
 * then hands off to ValidateTargetAndArguments, which checks the argument count, then the target
 * type, then the argument types, and stops at the first failure. MakeItemAgg sorts local filters
 * with GetFilterType, joins each group with JoinFiltersWithAnd and wraps the result through
 * QueryStructHelper.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Language;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Jalnora.GXplorer.Common.Resources;
#endregion

namespace Jalnora.GXplorer.Common.Parser
{
	public partial class QueryLanguageParser
	{
		private partial class QueryElementListener: QueryObjectBaseListener
		{
			private bool ValidateTargetAndMethodArguments(string methodName, string gxExpressionBase, GeneXusType gxTypeBase, MethodTargetType methodTargetType, List<Expression> argListExpressions, List<GeneXusType> argListGxTypes, out string errMsg)
			{
				MethodDefinition metDef;
				// The success flag of the lookup is ignored, so methodName must already be a known
				// method, for example one accepted by IsValidMethod.
				QueryLanguageParser.ValidMethods.TryGetValue(methodName.ToLower(), out metDef);

				// A method with an equivalent function is checked against that function's
				// signature. The function's first parameter describes the method's target, and the
				// remaining parameters describe the method's own arguments.
				if (metDef.HasGxEquivalentFunction)
				{
					FunctionDefinition funDef;
					QueryLanguageParser.ValidFunctions.TryGetValue(metDef.GxEquivalentFunction.ToLower(), out funDef);

					// This drops the first parameter, which is the target. For example, a function
					// declared (s, n) yields target s and argument list [n].
					List<ParameterDefinition> funParameters = funDef.Parameters.GetRange(1, funDef.Parameters.Count - 1);

					return ValidateTargetAndArguments(true, metDef.Name, "", gxExpressionBase, gxTypeBase, methodTargetType,
						argListExpressions, argListGxTypes, funDef.Parameters[0].GXType, funDef.Parameters[0].StrictCompare, funParameters, out errMsg);
				}
				else
				{
					return ValidateTargetAndArguments(true, metDef.Name, "", gxExpressionBase, gxTypeBase, methodTargetType,
						argListExpressions, argListGxTypes, metDef.Target.GXType, metDef.Target.StrictCompare, metDef.Parameters, out errMsg);
				}
			}

			private bool ValidateTargetAndArguments(bool isMethod, string methodName, string functionName, string gxExpressionBase, GeneXusType gxTypeBase, MethodTargetType methodTargetType,
				List<Expression> argListExpressions, List<GeneXusType> argListGxTypes, GeneXusType baseGxType, bool baseStrictCompare, List<ParameterDefinition> parameters, out string errMsg)
			{
				// The count check runs first, so a call with too many or too few arguments reports
				// that error rather than a type mismatch. Functions pass isMethod false and skip
				// the target check entirely.
				if (!ValidateCantParameters(parameters, isMethod, methodName, functionName, argListGxTypes.Count, out errMsg))
				{
					return false;
				}
				if (isMethod && !ValidateMethodTarget(baseGxType, baseStrictCompare, methodName, gxExpressionBase, gxTypeBase, methodTargetType, out errMsg))
				{
					return false;
				}
				if (!ValidateParametersGxTypes(parameters, isMethod, methodName, functionName, argListExpressions, argListGxTypes, out errMsg))
				{
					return false;
				}
				// errMsg is always assigned, so callers can rely on "" meaning success.
				errMsg = "";
				return true;
			}

			/// <summary>
			/// Every declared parameter counts toward the maximum, and only non-optional ones count
			/// toward the minimum. Example: three parameters with one optional give max 3 and min
			/// 2, so a call with one argument fails with TooFewParameters showing "2".
			/// </summary>
			private bool ValidateCantParameters(List<ParameterDefinition> parameters, bool isMethod, string methodName, string functionName, int totParameters, out string errMsg)
			{
				int mandatoryParameters = 0;
				int maximumParameters = 0;
				foreach (ParameterDefinition parm in parameters)
				{
					maximumParameters++;
					if (!parm.Optional)
						mandatoryParameters++;
				}
				// The too-many check comes before the too-few check. Since mandatory never exceeds
				// maximum, at most one of them can fail.
				if (totParameters > maximumParameters)
				{
					errMsg = string.Format(Messages.TooManyParameters, isMethod ? methodName : functionName, maximumParameters.ToString().Trim());
					return false;
				}
				if (totParameters < mandatoryParameters)
				{
					errMsg = string.Format(Messages.TooFewParameters, isMethod ? methodName : functionName, mandatoryParameters.ToString().Trim());
					return false;
				}

				errMsg = "";
				return true;
			}

			private bool ValidateMethodTarget(
				GeneXusType targetGXType,
				bool targetStrictCompare,
				string methodName,
				string gxExpressionBase,
				GeneXusType gxTypeBase,
				MethodTargetType methodTargetType,
				out string errMsg)
			{
				// The declared target type is tested against the actual type of the expression the
				// method is applied to, using the definition's strictness flag.
				if (!GenericHelper.AsignableGXTypes(targetGXType, gxTypeBase, targetStrictCompare))
				{
					errMsg = GetMethodNotValidForExpressionMessage(methodName, gxExpressionBase, methodTargetType);
					return false;
				}
				errMsg = "";
				return true;
			}

			/// <summary>
			/// Checks the arguments positionally against the declared parameters and reports only
			/// the first mismatch, quoting that argument's source text.
			/// </summary>
			private bool ValidateParametersGxTypes(List<ParameterDefinition> parameters, bool isMethod,
				string methodName, string functionName, List<Expression> argListExpressions, List<GeneXusType> argListGxTypes, out string errMsg)
			{
				for (int i = 0; i < parameters.Count; i++)
				{
					// When the arguments run out, the remaining parameters were optional;
					// ValidateCantParameters has already enforced the mandatory count. With no
					// arguments at all, this returns true on the first iteration.
					if (i >= argListGxTypes.Count)
					{
						errMsg = "";
						return true;
					}
					if (!GenericHelper.AsignableGXTypes(parameters[i].GXType, argListGxTypes[i], parameters[i].StrictCompare))
					{
						errMsg = GetParameterGxTypeMismatchMessage(argListExpressions[i].StringExpression, methodName, functionName, isMethod, parameters[i].GXType);
						return false;
					}
				}
				errMsg = "";
				return true;
			}

			/// <summary>
			/// The function name is looked up without checking success, so it must be a known
			/// function.
			/// </summary>
			private void GetFunctionTypeAndDefaultPicture(string functionName, List<GeneXusType> argListGxTypes, List<string> argListDefPictures, out GeneXusType gxType, out string defaultPicture)
			{
				FunctionDefinition funDef;
				QueryLanguageParser.ValidFunctions.TryGetValue(functionName.ToLower(), out funDef);

				GetGxTypeAndDefaultPictureMain(funDef.ReturnType, funDef.MainArgumentIndex, funDef.ReturnDefaultPicture,
					argListGxTypes, argListDefPictures, out gxType, out defaultPicture);
			}

			/// <summary>
			/// The method's target is placed as argument 1, so a definition whose main argument
			/// index is 1 takes its type and picture from the target expression.
			/// </summary>
			private void GetMethodTypeAndDefaultPicture(MethodDefinition metDef, GeneXusType gxTypeBase, string defaultPictureBase, out GeneXusType gxType, out string defaultPicture)
			{
				List<GeneXusType> argListGxTypes = new List<GeneXusType>();
				argListGxTypes.Add(gxTypeBase);

				List<string> argListDefPictures = new List<string>();
				argListDefPictures.Add(defaultPictureBase);

				if (metDef.HasGxEquivalentFunction)
				{
					FunctionDefinition funDef;
					QueryLanguageParser.ValidFunctions.TryGetValue(metDef.GxEquivalentFunction.ToLower(), out funDef);

					GetGxTypeAndDefaultPictureMain(funDef.ReturnType, funDef.MainArgumentIndex, funDef.ReturnDefaultPicture,
						argListGxTypes, argListDefPictures, out gxType, out defaultPicture);
				}
				else
				{
					GetGxTypeAndDefaultPictureMain(metDef.ReturnType, metDef.MainArgumentIndex, metDef.ReturnDefaultPicture,
						argListGxTypes, argListDefPictures, out gxType, out defaultPicture);
				}
			}

			/// <summary>
			/// mainArgumentIndex is 1-based. A returnType of Undefined means the result takes the
			/// type of the main argument. Example: a main index of 2 reads argListGxTypes[1].
			/// </summary>
			private void GetGxTypeAndDefaultPictureMain(GeneXusType returnType, int mainArgumentIndex, bool returnDefaultPicture,
				List<GeneXusType> argListGxTypes, List<string> argListDefPictures, out GeneXusType gxType, out string defaultPicture)
			{
				if (returnType != GeneXusType.Undefined)
				{
					gxType = returnType;
				}
				else
				{
					gxType = argListGxTypes[mainArgumentIndex - 1];
				}
				// When returnDefaultPicture is set, the picture is derived from the resolved
				// result type. Otherwise the main argument's picture is copied, so its index must
				// be valid even when returnType is fixed.
				if (returnDefaultPicture)
				{
					defaultPicture = DefaultGxTypePicture(gxType);
				}
				else
				{
					defaultPicture = argListDefPictures[mainArgumentIndex - 1];
				}
			}

			private bool IsValidFunction(string s, out string normalizedName)
			{
				bool result;
				FunctionDefinition funDef;
				result = QueryLanguageParser.ValidFunctions.TryGetValue(s.ToLower(), out funDef);
				// Returns the canonical spelling from the definition, for example for a name typed
				// in any case, or "" when the name is unknown.
				normalizedName = result ? funDef.Name : "";

				return result;
			}

			private bool IsValidMethod(string s, bool isStatic, out string normalizedName)
			{
				bool result;
				MethodDefinition metDef;
				result = QueryLanguageParser.ValidMethods.TryGetValue(s.ToLower(), out metDef);
				normalizedName = result ? metDef.Name : "";

				// A method that exists but whose IsStatic differs from isStatic returns false,
				// although normalizedName is still filled with its canonical name.
				return result && (metDef.IsStatic == isStatic);
			}

			private PrologStructure MakePrologStructure(ArithmeticExpression arithmeticExpression, List<QueryTreeNode> subqueries,
				List<QueryTranslatableConstant> translatableConstants, AggregationStructure aggStruct,
				ref List<FilterOtherWithAgg> toGlobalFilters, TranslationContext translationContext)
			{
				// Builds the structure from the expression's Prolog text and copies the
				// client-side formula and its items across. ToGlobalFilters receives the caller's
				// list object itself, so later changes to that list are visible through the
				// structure.
				PrologStructure prologStructure = new PrologStructure(arithmeticExpression.PrologExpression, subqueries, translatableConstants,
					translationContext);
				prologStructure.ToGlobalFilters = toGlobalFilters;
				// Client Side information
				prologStructure.ClientSide = arithmeticExpression.ClientSide;
				prologStructure.ClientSideFormula = arithmeticExpression.Formula;
				foreach (PrologFormulaItem plFormulaItem in arithmeticExpression.PrologItems)
				{
					prologStructure.ClientSideFormulaItems.Add(plFormulaItem);
				}
				return prologStructure;
			}

			/// <summary>
			/// Produces the aggregated item term for one element. The element's own expression and
			/// its plain filters are wrapped in an inner item first, then the global aggregation,
			/// if any, is applied around it.
			/// </summary>
			private void MakeItemAgg(string prologExpression, Aggregation prologExpressionAggregation, 
				AggregationStructure aggStruct, string targetStringExpression, string targetInnerStringExpression,
				List<LocalFilter> localFilters, out string itemAgg)
			{
				string sAggFunc;
				List<string> selfNoAggFilters, selfWithAggFilters, otherNoAggFilters;
				// Filters classified as OtherWithAggregation are placed in none of the three
				// lists, so they play no part in the item built here.
				SplitFilters(localFilters, targetStringExpression, targetInnerStringExpression, out selfNoAggFilters,
					out selfWithAggFilters, out otherNoAggFilters);
				string sSelfNoAggExp = JoinFiltersWithAnd(selfNoAggFilters);
				string sSelfWithAggExp = JoinFiltersWithAnd(selfWithAggFilters);
				string sOtherNoAggExp = JoinFiltersWithAnd(otherNoAggFilters);
				// If either the element or the expression has no aggregation, the expression is
				// wrapped as an item. Other-element plain filters become its item expression, and
				// self plain filters are attached to an item aggregation with an empty function
				// name, empty by-lists and weight 0.
				if (aggStruct.Aggregation == Aggregation.None || prologExpressionAggregation == Aggregation.None)
				{
					itemAgg = "[" + prologExpression + "]";
					itemAgg = QueryStructHelper.structMakeItemExp(itemAgg, "[" + sOtherNoAggExp + "]");
					sAggFunc = QueryStructHelper.structGetAggFnc("");
					itemAgg = QueryStructHelper.structMakeItemAgg(sAggFunc, itemAgg, "[]", "[]", 0, "[" + sSelfNoAggExp + "]");
				}
				else
					// Put the result as is
					itemAgg = prologExpression;
				// Make the global aggregation
				if (aggStruct.Aggregation != Aggregation.None)
				{
					// The aggregation function comes from the enum member's name. The by and
					// defined-by lists are the attribute Ids joined with commas in brackets, for
					// example Ids 5 and 7 give "[5,7]" and no attributes give "[]".
					sAggFunc = QueryStructHelper.structGetAggFnc(Enum.GetName(typeof(Aggregation), aggStruct.Aggregation));
					string sByStr = "";
					foreach (Jalnora.Elderen.Common.Objects.Attribute attribute in aggStruct.ByAttributes)
						sByStr = sByStr + (sByStr == "" ? "" : ",") + attribute.Id.ToString().Trim();
					sByStr = "[" + sByStr + "]";
					string sDefByStr = "";
					foreach (Jalnora.Elderen.Common.Objects.Attribute attribute in aggStruct.DefinedByAttributes)
						sDefByStr = sDefByStr + (sDefByStr == "" ? "" : ",") + attribute.Id.ToString().Trim();
					sDefByStr = "[" + sDefByStr + "]";
					// The weight is the weighted-by attribute's Id, or 0 when there is none.
					// Filters on the element's own aggregated value are attached at this outer
					// level.
					itemAgg = QueryStructHelper.structMakeItemAgg(sAggFunc, itemAgg, sByStr, sDefByStr, 
						aggStruct.WeightedByAttribute != null ? aggStruct.WeightedByAttribute.Id : 0, "[" + sSelfWithAggExp + "]");
				}
			}

			// A global filter to the element has the corresponding target expression 
			// A self and with aggregation filter to the element has as target expression the aggregation expression of the target aggregation 
			// A self and no aggregation filter to the element has as target expression the target expression of the element
			private FilterType GetFilterType(LocalFilter localFilter, string targetStringExpression, string targetInnerStringExpression)
			{
				// Empty target strings never match, so an element without a target or inner
				// expression classifies every filter as Other. A match on the inner expression is
				// always treated as non-aggregated, whatever the filter's own aggregation.
				if (targetStringExpression != "" && localFilter.TargetExpression.StringExpression == targetStringExpression)
				{
					if (localFilter.TargetExpression.AggStruct.Aggregation == Aggregation.None)
						return FilterType.SelfNoAggregation;
					else
						return FilterType.SelfWithAggregation;
				}
				else if (targetInnerStringExpression != "" && localFilter.TargetExpression.StringExpression == targetInnerStringExpression)
				{
					return FilterType.SelfNoAggregation;
				}
				else
				{
					if (localFilter.TargetExpression.AggStruct.Aggregation == Aggregation.None)
						return FilterType.OtherNoAggregation;
					else
						return FilterType.OtherWithAggregation;
				}
			}

			/// <summary>
			/// Keeps the input order and drops any filter whose target has a top-level aggregation.
			/// An empty input gives an empty list.
			/// </summary>
			private List<LocalFilter> OnlyNonAggregationFilters(List<LocalFilter> localFilters)
			{
				List<LocalFilter> nonAggFilters = new List<LocalFilter>();
				foreach (LocalFilter localFilter in localFilters)
				{
					if (!localFilter.TargetExpression.AnyTopLevelAggregation)
					{
						nonAggFilters.Add(localFilter);
					}
				}
				return nonAggFilters;
			}

			private void SplitFilters(List<LocalFilter> localFilters, string targetStringExpression,
				string targetInnerStringExpression,
				out List<string> selfNoAggFilters, out List<string> selfWithAggFilters, out List<string> otherNoAggFilters)
			{
				selfNoAggFilters = new List<string>();
				selfWithAggFilters = new List<string>();
				otherNoAggFilters = new List<string>();

				foreach (LocalFilter localFilter in localFilters)
				{
					FilterType filterType = GetFilterType(localFilter, targetStringExpression, targetInnerStringExpression);
					if (filterType == FilterType.SelfNoAggregation)
						selfNoAggFilters.Add(localFilter.PrologExpression);
					else if (filterType == FilterType.SelfWithAggregation)
						selfWithAggFilters.Add(localFilter.PrologExpression);
					else if (filterType == FilterType.OtherNoAggregation)
						otherNoAggFilters.Add(localFilter.PrologExpression);
				}
			}

			/// <summary>
			/// A single filter is returned unwrapped, and an empty list gives "". With two or more
			/// filters, each one is enclosed in open and close parenthesis tokens and the groups
			/// are joined by the and token, all separated by commas.
			/// </summary>
			private string JoinFiltersWithAnd(List<string> filters)
			{
				string sResult;
				if (filters.Count == 1)
				{
					sResult = filters[0];
				}
				else
				{
					sResult = "";
					foreach (string s in filters)
					{
						sResult = sResult + (sResult == "" ? "" : "," + TokensHelper.getAndOrToken("and") + ",") +
							TokensHelper.getOpenParToken() + "," + s + "," + TokensHelper.getCloseParToken();
					}
				}
				return sResult;
			}

			/// <summary>
			/// Wraps the single expression in a list so it can share the multi-expression path.
			/// </summary>
			private List<Jalnora.Elderen.Common.Objects.Attribute> GetAttributesFromExpression(Expression expression)
			{
				List<Expression> expressions = new List<Expression>();
				expressions.Add(expression);
				return GetAttributesFromExpressions(expressions);
			}

			/// <summary>
			/// Only tokens typed as Attribute are resolved, by their Data, against the model of the
			/// current element's query structure part. Unresolved names are skipped, and repeated
			/// attributes appear once per occurrence, in token order.
			/// </summary>
			private List<Jalnora.Elderen.Common.Objects.Attribute> GetAttributesFromExpressions(List<Expression> expressions)
			{
				List<Jalnora.Elderen.Common.Objects.Attribute> result = new List<Jalnora.Elderen.Common.Objects.Attribute>();
				foreach (Expression expression in expressions)
				{
					foreach (Token token in expression.Tokens)
					{
						if (token.Type == TokenType.Attribute)
						{
							Jalnora.Elderen.Common.Objects.Attribute attribute = GenericHelper.GetAttribute(m_element.QueryStructurePart.Model, token.Data);
							if (attribute != null)
							{
								result.Add(attribute);
							}
						}
					}
				}
				return result;
			}

			/// <summary>
			/// Decides whether a value list is emitted as an IN token or as an OR chain. Three
			/// database types always use IN, two never do, and every other type uses IN only when
			/// allParameters is true.
			/// </summary>
			private bool GenerateAsIN(eDBType eDBType, bool allParameters)
			{
				// Always
				if (eDBType == eDBType.GENEXUS_LBASE ||
					eDBType == eDBType.SOLID ||
					eDBType == eDBType.HIPERSQL)
				{
					return true;
				}
				// Never
				else if (eDBType == eDBType.OPENEDGE ||
					eDBType == eDBType.MONGODB)
				{
					return false;
				}
				// Depending on parameters
				else
				{
					// In this case any restriction
					return allParameters;
				}
			}

			// Expressions helpers
			public string MakeRelationalExpr(string tokensLeft, string tokenOperator, string tokensRight)
			{
				// Token strings are comma-separated sequences, so composing them is plain
				// concatenation with commas.
				return tokensLeft + "," + tokenOperator + "," + tokensRight;
			}

			public string MakeIntervalExpr(string tokensExpr1, string tokensExpr2, string tokensExpr3)
			{
				// Expands a range test into (e1 >= e2 and e1 <= e3), so both bounds are inclusive.
				// tokensExpr1 is repeated, so it appears twice in the output.
				return TokensHelper.getOpenParToken() + "," + tokensExpr1 + "," +
						TokensHelper.getRelOpToken(">=") + "," + tokensExpr2 + "," + TokensHelper.getAndOrToken("and") +
						"," + tokensExpr1 + "," + TokensHelper.getRelOpToken("<=") + "," + tokensExpr3 + "," + TokensHelper.getCloseParToken();
			}

			public string MakeListExprAsIN(string tokensExpr1, bool isFormulaExpr1, string tokensExpr2)
			{
				return TokensHelper.getINToken(tokensExpr1, isFormulaExpr1, tokensExpr2);
			}

			/// <summary>
			/// Builds e1 = v1 or e1 = v2 and so on. For example, values [a, b] give two comparisons
			/// joined by the or token.
			/// </summary>
			public string MakeListExprAsOR(string tokensExpr1, List<string> values, bool singleOperand)
			{
				string tokensOrList = "";
				foreach (string composedValue in values)
				{
					tokensOrList = tokensOrList + (tokensOrList == "" ? "" : "," + TokensHelper.getAndOrToken("or") + ",") +
						tokensExpr1 + "," + TokensHelper.getRelOpToken("=") + "," + composedValue;
				}
				// Parentheses are added only when there are several values and singleOperand is
				// false, so the OR chain binds as one unit inside larger expressions. An empty
				// value list returns "".
				if ((values.Count > 1) && (!singleOperand))
				{
					tokensOrList = TokensHelper.getOpenParToken() + "," + tokensOrList + "," + TokensHelper.getCloseParToken();
				}
				return tokensOrList;
			}

			// Compare two gXtypes, return the most restrictive and indicates if they're compatible
			private bool CompareGXTypeReturnMoreRestrictiveOne(GeneXusType gxType1, GeneXusType gxType2, out GeneXusType resultGxType)
			{
				// Same gxType
				if (gxType1 == gxType2)
				{
					resultGxType = gxType1;
					return true;
				}
				// Numeric with real
				if ((gxType1 == GeneXusType.Integer && gxType2 == GeneXusType.Real) || (gxType1 == GeneXusType.Real && gxType2 == GeneXusType.Integer))
				{
					resultGxType = GeneXusType.Real;
					return true;
				}
				// Date with Datetime
				if ((gxType1 == GeneXusType.Date && gxType2 == GeneXusType.DateTime) || (gxType1 == GeneXusType.DateTime && gxType2 == GeneXusType.Date))
				{
					resultGxType = GeneXusType.DateTime;
					return true;
				}
				// Each other pair is incompatible, for example Character with Integer. The checks
				// above are symmetric, so argument order does not matter.
				resultGxType = GeneXusType.Undefined;
				return false;
			}

			/// <summary>
			/// isFormula chooses between the attribute and the expression wording. Integer and Real
			/// share one numeric message, and any type not listed returns "".
			/// </summary>
			private string GetExpressionGxTypeMismatchMessage(string gxExpression, bool isFormula, string value, GeneXusType GxTypeValue)
			{
				if (!isFormula)
				{
					switch (GxTypeValue)
					{
						case GeneXusType.Integer:
							return string.Format(Messages.ConstantNumericInvalidForAttribute, gxExpression, value);
						case GeneXusType.Real:
							return string.Format(Messages.ConstantNumericInvalidForAttribute, gxExpression, value);
						case GeneXusType.Character:
							return string.Format(Messages.ConstantCharacterInvalidForAttribute, gxExpression, value);
						case GeneXusType.Boolean:
							return string.Format(Messages.ConstantBooleanInvalidForAttribute, gxExpression, value);
						case GeneXusType.Date:
							return string.Format(Messages.ConstantDateInvalidForAttribute, gxExpression, value);
						case GeneXusType.DateTime:
							return string.Format(Messages.ConstantDatetimeInvalidForAttribute, gxExpression, value);
						case GeneXusType.GUID:
							return string.Format(Messages.ConstantGUIDInvalidForAttribute, gxExpression, value);
						case GeneXusType.GeoPoint:
							return string.Format(Messages.ConstantGeoPointInvalidForAttribute, gxExpression, value);
						default:
							return "";
					}
				}
				else
				{
					switch (GxTypeValue)
					{
						case GeneXusType.Integer:
							return string.Format(Messages.ConstantNumericInvalidForExpression, gxExpression, value);
						case GeneXusType.Real:
							return string.Format(Messages.ConstantNumericInvalidForExpression, gxExpression, value);
						case GeneXusType.Character:
							return string.Format(Messages.ConstantCharacterInvalidForExpression, gxExpression, value);
						case GeneXusType.Boolean:
							return string.Format(Messages.ConstantBooleanInvalidForExpression, gxExpression, value);
						case GeneXusType.Date:
							return string.Format(Messages.ConstantDateInvalidForExpression, gxExpression, value);
						case GeneXusType.DateTime:
							return string.Format(Messages.ConstantDatetimeInvalidForExpression, gxExpression, value);
						case GeneXusType.GUID:
							return string.Format(Messages.ConstantGUIDInvalidForExpression, gxExpression, value);
						case GeneXusType.GeoPoint:
							return string.Format(Messages.ConstantGeoPointInvalidForExpression, gxExpression, value);
						default:
							return "";
					}
				}
			}

			/// <summary>
			/// isMethod chooses both the message set and which name is shown. The message names the
			/// expected type, and types not listed return "".
			/// </summary>
			private string GetParameterGxTypeMismatchMessage(string gxExpression, string methodName, string functionName, bool isMethod, GeneXusType expectedGxType)
			{
				if (isMethod)
				{
					switch (expectedGxType)
					{
						case GeneXusType.Integer:
							return string.Format(Messages.ParameterIntegerInvalidForMethod, gxExpression, methodName);
						case GeneXusType.Real:
							return string.Format(Messages.ParameterRealInvalidForMethod, gxExpression, methodName);
						case GeneXusType.Character:
							return string.Format(Messages.ParameterCharacterInvalidForMethod, gxExpression, methodName);
						case GeneXusType.Boolean:
							return string.Format(Messages.ParameterBooleanInvalidForMethod, gxExpression, methodName);
						case GeneXusType.Date:
							return string.Format(Messages.ParameterDateInvalidForMethod, gxExpression, methodName);
						case GeneXusType.DateTime:
							return string.Format(Messages.ParameterDateTimeInvalidForMethod, gxExpression, methodName);
						case GeneXusType.GUID:
							return string.Format(Messages.ParameterGUIDInvalidForMethod, gxExpression, methodName);
						case GeneXusType.GeoPoint:
							return string.Format(Messages.ParameterGeoPointInvalidForMethod, gxExpression, methodName);
						default:
							return "";
					}
				}
				else
				{
					switch (expectedGxType)
					{
						case GeneXusType.Integer:
							return string.Format(Messages.ParameterIntegerInvalidForFunction, gxExpression, functionName);
						case GeneXusType.Real:
							return string.Format(Messages.ParameterRealInvalidForFunction, gxExpression, functionName);
						case GeneXusType.Character:
							return string.Format(Messages.ParameterCharacterInvalidForFunction, gxExpression, functionName);
						case GeneXusType.Boolean:
							return string.Format(Messages.ParameterBooleanInvalidForFunction, gxExpression, functionName);
						case GeneXusType.Date:
							return string.Format(Messages.ParameterDateInvalidForFunction, gxExpression, functionName);
						case GeneXusType.DateTime:
							return string.Format(Messages.ParameterDateTimeInvalidForFunction, gxExpression, functionName);
						case GeneXusType.GUID:
							return string.Format(Messages.ParameterGUIDInvalidForFunction, gxExpression, functionName);
						case GeneXusType.GeoPoint:
							return string.Format(Messages.ParameterGeoPointInvalidForFunction, gxExpression, functionName);
						default:
							return "";
					}
				}
			}

			/// <summary>
			/// A target kind other than the three handled returns "".
			/// </summary>
			private string GetMethodNotValidForExpressionMessage(string methodName, string gxExpressionBase,
														 MethodTargetType methodTargetType)
			{
				if (methodTargetType == MethodTargetType.Attribute)
				{
					return string.Format(Messages.MethodNotValidForAttribute, methodName, gxExpressionBase);
				}
				if (methodTargetType == MethodTargetType.Parameter)
				{
					return string.Format(Messages.MethodNotValidForParameter, methodName, gxExpressionBase);
				}
				if (methodTargetType == MethodTargetType.DataType)
				{
					return string.Format(Messages.MethodNotValidForDataType, methodName, gxExpressionBase);
				}
				return "";
			}

			private string GetInvalidCharacterExpressionMessage(string gxExpression, bool gxExpressionIsAttribute)
			{
				if (gxExpressionIsAttribute)
				{
					return string.Format(Messages.InvalidCharacterAttribute, gxExpression);
				}
				return string.Format(Messages.InvalidCharacterExpression, gxExpression);
			}

			/// <summary>
			/// Integer and Real share the numeric message, and unlisted types give "".
			/// </summary>
			private string GetInvalidCollectionParameterTypeMessage(string parameterName, GeneXusType expectedGxType)
			{
				switch (expectedGxType)
				{
					case GeneXusType.Integer:
						return string.Format(Messages.InvalidNumericCollectionParameter, parameterName);
					case GeneXusType.Real:
						return string.Format(Messages.InvalidNumericCollectionParameter, parameterName);
					case GeneXusType.Character:
						return string.Format(Messages.InvalidCharacterCollectionParameter, parameterName);
					case GeneXusType.Boolean:
						return string.Format(Messages.InvalidBooleanCollectionParameter, parameterName);
					case GeneXusType.Date:
						return string.Format(Messages.InvalidDateCollectionParameter, parameterName);
					case GeneXusType.DateTime:
						return string.Format(Messages.InvalidDateTimeCollectionParameter, parameterName);
					case GeneXusType.GUID:
						return string.Format(Messages.InvalidGUIDCollectionParameter, parameterName);
					case GeneXusType.GeoPoint:
						return string.Format(Messages.InvalidGeoPointCollectionParameter, parameterName);
					default:
						return "";
				}
			}

			/// <summary>
			/// Requires context.exception to be set. The offending token's Column is ANTLR's
			/// position within its line, so the quoted prefix is the input before the token when
			/// the expression is on a single line.
			/// </summary>
			private string GetInvalidExpressionMessage(ParserRuleContext context)
			{
				string inputBeforeOffendingToken = context.Start.InputStream.ToString().Substring(0, context.exception.OffendingToken.Column);
				IToken offendingToken = context.exception.OffendingToken;
				// Running out of input is reported differently from an unexpected token, since EOF
				// has no useful text to show.
				if (offendingToken.Type == TokenConstants.EOF)
				{
					return string.Format(Messages.UnexpectedEndOfExpression, inputBeforeOffendingToken);
				}
				return string.Format(Messages.UnexpectedToken, offendingToken.Text, inputBeforeOffendingToken);
			}

			private string GetNotSortableDataTypeMessage()
			{
				return Messages.NotSortableDataType;
			}
		}
		private partial class QueryListener : QueryObjectBaseListener
		{
			/// <summary>
			/// The case-insensitive input stream the listener was built with.
			/// </summary>
			private CaseInsensitiveInputStream m_stream;

			#region Constructors
			public QueryListener(QueryStructurePart part, CaseInsensitiveInputStream stream)
			{
				m_stream = stream;
			}
			#endregion

			#region Properties
			/// <summary>
			/// Only the listener itself can assign the parse result.
			/// </summary>
			public QueryParserResult Result { get; private set; }
			#endregion
		}
	}
}
