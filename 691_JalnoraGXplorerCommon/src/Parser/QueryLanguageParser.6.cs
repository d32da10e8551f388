/*
 * Turns parse-tree nodes for boolean operands of the query language into parallel outputs: a
 * display Expression (tokens plus text), a Prolog-style term string, a TargetExpression describing
 * the left-hand operand, and a GXqueryFilter when the condition is a plain attribute compared with
 * constants. Process_Qry_logical_operand picks the grammar alternative that matched and hands it
 * to the relational, IN-list, LIKE, constant, call or attribute handlers, which process their
 * arithmetic operands, check type compatibility and throw an Exception with a localized message on
 * mismatch. Right-hand operands that aggregate, need joins or sit in an IN list are packaged as
 * QueryTreeNode subqueries and appended to the caller's list. The ref lists subqueries,
 * referencesTo and translatableConstants are shared accumulators threaded through every call, and
 * an alternative that matches nothing yields empty outputs rather than an error.
 */
using Jalnora.Elderen.Common;

using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;

using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

using System;
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
   public partial class QueryLanguageParser
   {
      private partial class QueryElementListener : QueryObjectBaseListener
      {
         /// <summary>
         /// Tests the alternatives in a fixed order (relational, IN list, LIKE, boolean constant,
         /// function call, method call, attribute reference) and delegates to the first one
         /// present. Only the relational and IN-list branches can return a non-empty filter; every
         /// other branch assigns an empty GXqueryFilter so all out parameters are set. Function
         /// calls, method calls and attribute references are accepted only when their type is
         /// Boolean, otherwise an Exception is thrown. singleOperand is forwarded only to the
         /// IN-list branch, where it affects how an OR chain is built.
         /// </summary>
         private void Process_Qry_logical_operand([NotNull] QueryObjectParser.Qry_logical_operandContext context, Guid parentQryId, bool singleOperand, out Expression expression, out string prologExpression, out TargetExpression targetExpression, out GXqueryFilter gxQueryFilter, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
         {
            if (context.qry_relational_expr() != null)
            {
               Process_Qry_relational_expr(context.qry_relational_expr(), parentQryId, out expression, out prologExpression, out targetExpression, out gxQueryFilter, ref subqueries, ref referencesTo, ref translatableConstants);
            }
            else
            {
               if (context.qry_in_expr() != null)
               {
                  Process_Qry_in_expr(context.qry_in_expr(), parentQryId, singleOperand, out expression, out prologExpression, out targetExpression, out gxQueryFilter, ref subqueries, ref referencesTo, ref translatableConstants);
               }
               else
               {
                  if (context.qry_like_expr() != null)
                  {
                     Process_Qry_like_expr(context.qry_like_expr(), out expression, out prologExpression, out targetExpression, ref referencesTo, ref translatableConstants);
                     // LIKE conditions are never turned into a filter, so an empty one is assigned
                     // here to satisfy the out parameter.
                     gxQueryFilter = new GXqueryFilter();
                  }
                  else
                  {
                     if (context.qry_boolean_constant() != null)
                     {
                        Process_Qry_boolean_constant(context.qry_boolean_constant(), out expression, out prologExpression);
                        // A literal true or false refers to no operand, so its target and filter
                        // are both empty.
                        targetExpression = new TargetExpression();
                        gxQueryFilter = new GXqueryFilter();
                     }
                     else
                     {
                        if (context.qry_function_call() != null)
                        {
                           GeneXusType resultGxType;
                           string resultGxQualifiedName;
                           // The call is fully processed first, so its references and translatable
                           // constants are recorded and its text is available for the error
                           // message below.
                           Process_Qry_function_call(context.qry_function_call(), out expression, out prologExpression, out resultGxType, out resultGxQualifiedName, out targetExpression, ref referencesTo, ref translatableConstants);
                           gxQueryFilter = new GXqueryFilter();
                           // A function used as a whole condition must return Boolean; any other
                           // result type, for example a numeric function, throws with the
                           // expression text.
                           if (resultGxType != GeneXusType.Boolean)
                           {
                              throw new Exception(string.Format(Resources.Messages.InvalidBooleanExpression, expression.StringExpression));
                           }
                        }
                        else
                        {
                           if (context.qry_method_call() != null)
                           {
                              GeneXusType resultGxType;
                              string resultGxQualifiedName;
                              // Same rule as for function calls: the method result must be Boolean
                              // for the call to stand alone as a condition.
                              Process_Qry_method_call(context.qry_method_call(), out expression, out prologExpression, out resultGxType, out resultGxQualifiedName, out targetExpression, ref referencesTo, ref translatableConstants);
                              gxQueryFilter = new GXqueryFilter();
                              if (resultGxType != GeneXusType.Boolean)
                              {
                                 throw new Exception(string.Format(Resources.Messages.InvalidBooleanExpression, expression.StringExpression));
                              }
                           }
                           else
                           {
                              if (context.qry_attribute_ref() != null)
                              {
                                 GeneXusType gxType;
                                 eDBType eDBType;
                                 string gxQualifiedName;
                                 bool isGbdInclude;
                                 // The type of the referenced attribute decides below whether it
                                 // can be used directly as a condition.
                                 Process_Qry_attribute_ref(context.qry_attribute_ref(), out expression, out prologExpression, out gxType, out eDBType, out gxQualifiedName, out isGbdInclude, ref referencesTo);
                                 gxQueryFilter = new GXqueryFilter();
                                 if (gxType == GeneXusType.Boolean)
                                 {
                                    // A Boolean attribute becomes its own target; the same prolog
                                    // text fills both the prolog and inner prolog slots, with no
                                    // aggregation and no top-level aggregation flag.
                                    targetExpression = new TargetExpression(expression.StringExpression, prologExpression, prologExpression, new AggregationStructure(Aggregation.None), Aggregation.None, false);
                                 }
                                 else
                                 {
                                    // Any non-Boolean attribute used alone as a condition is
                                    // rejected with the attribute's text in the message.
                                    throw new Exception(string.Format(Resources.Messages.InvalidBooleanAttribute, expression.StringExpression));
                                 }
                              }
                              else
                              {
                                 // No alternative matched, so empty outputs are returned instead
                                 // of throwing.
                                 expression = new Expression();
                                 prologExpression = "";
                                 targetExpression = new TargetExpression();
                                 gxQueryFilter = new GXqueryFilter();
                              }
                           }
                        }
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Handles three shapes: left operand, relational operator and right operand; a range test
         /// of the form left in (from to to); and a nested relational expression. The first two
         /// validate that the types involved are sortable and throw otherwise, build the display
         /// text and token list in step with each other, and describe the left operand as the
         /// target. The nested shape recurses into this same method and either passes the inner
         /// result through or wraps it in parentheses.
         /// </summary>
         private void Process_Qry_relational_expr([NotNull] QueryObjectParser.Qry_relational_exprContext context, Guid parentQryId, out Expression expression, out string prologExpression, out TargetExpression targetExpression, out GXqueryFilter gxQueryFilter, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
         {
            if (context.qry_relational_operator() != null)
            {
               ArithmeticExpression leftArithmeticExpression;
               AggregationStructure leftAggregation;
               bool leftAnyTopLevelAggregation;
               // The left operand gets a fresh empty local-filter list; its aggregation details
               // are kept for the target and for the self-token substitution in the prolog.
               Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[0], new List<LocalFilter>(), out leftArithmeticExpression, out leftAggregation, out leftAnyTopLevelAggregation, ref referencesTo, ref translatableConstants);
               Expression relationalOperatorExpression;
               string relationalOperatorPrologExpression;
               Process_Qry_relational_operator(context.qry_relational_operator(), out relationalOperatorExpression, out relationalOperatorPrologExpression);
               Expression rightExpression;
               string rightPrologExpression;
               GeneXusType rightGxType;
               GXqueryFilterValue gxQueryRangeFilterValue;
               // The right side may itself be a subquery, so it goes through
               // Process_Qry_possible_subquery as a scalar that is not an IN value. The left
               // operand's text and type, and whether it is a formula, are passed so a type
               // mismatch can be reported against the left side.
               Process_Qry_possible_subquery(context.qry_possible_subquery(), parentQryId, true, false, leftArithmeticExpression.Expression.StringExpression, leftArithmeticExpression.GXType, (leftArithmeticExpression.Type == ArithmeticExpressionType.Expression), out rightExpression, out rightPrologExpression, out rightGxType, out gxQueryRangeFilterValue, ref subqueries, ref referencesTo, ref translatableConstants);
               // The operator tokens are passed with both types, so the check can depend on the
               // operator; an unsortable combination throws the not-sortable message.
               if (GenericHelper.ValidSortableExpression(new List<GeneXusType>() { leftArithmeticExpression.GXType, rightGxType }, relationalOperatorExpression.Tokens))
               {
                  // Display text joins left, operator and right with single spaces, e.g. "Price >=
                  // 100".
                  string stringExpression = leftArithmeticExpression.Expression.StringExpression + " " + relationalOperatorExpression.StringExpression + " " + rightExpression.StringExpression;
                  List<Token> tokens = Token.Join(leftArithmeticExpression.Expression.Tokens, relationalOperatorExpression.Tokens, rightExpression.Tokens);
                  expression = new Expression(tokens, stringExpression);
                  // When the left operand has a top-level aggregation its prolog is replaced by
                  // the attribute token for index 0 before the relational term is assembled.
                  prologExpression = MakeRelationalExpr(SubstituteBySelfTokenWhenNeeded(leftAnyTopLevelAggregation, leftArithmeticExpression.PrologExpression), relationalOperatorPrologExpression, rightPrologExpression);
                  targetExpression = new TargetExpression(leftArithmeticExpression.Expression.StringExpression, leftArithmeticExpression.PrologExpression, leftArithmeticExpression.InnerPrologExpression, leftAggregation, leftArithmeticExpression.InnerExpressionAggregation, leftAnyTopLevelAggregation);
                  // A filter is produced only when the left side is a bare attribute and the right
                  // side yielded a filter value, which happens only for a plain constant;
                  // subqueries and parenthesized right sides always yield null. For "Price >= 100"
                  // the filter holds the Price token with one range entry of operator ">=" and
                  // value 100.
                  if (leftArithmeticExpression.Type == ArithmeticExpressionType.Attribute && gxQueryRangeFilterValue != null)
                  {
                     // Tokens[0] is the attribute token itself, and the first operator token
                     // carries the comparison.
                     gxQueryFilter = new GXqueryFilter(leftArithmeticExpression.Expression.Tokens[0], new List<GXqueryRangeFilter>() { new GXqueryRangeFilter(relationalOperatorExpression.Tokens[0], gxQueryRangeFilterValue, false, null) });
                  }
                  else
                  {
                     gxQueryFilter = new GXqueryFilter();
                  }
               }
               else
               {
                  throw new Exception(GetNotSortableDataTypeMessage());
               }
            }
            else
            {
               // Range form: the three arithmetic expressions are, in order, the tested value, the
               // lower bound and the upper bound.
               if (context.IN() != null)
               {
                  ArithmeticExpression leftArithmeticExpression;
                  AggregationStructure leftAggregation;
                  bool leftAnyTopLevelAggregation;
                  Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[0], new List<LocalFilter>(), out leftArithmeticExpression, out leftAggregation, out leftAnyTopLevelAggregation, ref referencesTo, ref translatableConstants);
                  ArithmeticExpression rightFromArithmeticExpression, rightToArithmeticExpression;
                  AggregationStructure rightAggregation;
                  bool rightAnyTopLevelAggregation;
                  // Both bounds are processed in source order so their references and translatable
                  // constants accumulate in that order; the same aggregation variables receive the
                  // output of each bound.
                  Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[1], new List<LocalFilter>(), out rightFromArithmeticExpression, out rightAggregation, out rightAnyTopLevelAggregation, ref referencesTo, ref translatableConstants);
                  Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[2], new List<LocalFilter>(), out rightToArithmeticExpression, out rightAggregation, out rightAnyTopLevelAggregation, ref referencesTo, ref translatableConstants);
                  // The three types are validated as if compared with ">=", so a range is allowed
                  // only where that ordering comparison is.
                  if (GenericHelper.ValidSortableExpression(new List<GeneXusType>() { leftArithmeticExpression.GXType, rightFromArithmeticExpression.GXType, rightToArithmeticExpression.GXType }, new List<Token>() { Token.RelationalOperator(">=") }))
                  {
                     // Rebuilds the range as text, e.g. "Price in (10 to 20)", with a token list
                     // mirroring it piece by piece.
                     string stringExpression = leftArithmeticExpression.Expression.StringExpression + " in (" + rightFromArithmeticExpression.Expression.StringExpression + " to " + rightToArithmeticExpression.Expression.StringExpression + ")";
                     List<Token> tokens =
                            Token.Join(
                                leftArithmeticExpression.Expression.Tokens,
                                Token.In,
                                Token.OpenParenthesis,
                                rightFromArithmeticExpression.Expression.Tokens,
                                Token.To,
                                rightToArithmeticExpression.Expression.Tokens,
                                Token.CloseParenthesis
                            );
                     expression = new Expression(tokens, stringExpression);
                     // The left prolog is substituted with the self token when aggregated, exactly
                     // as in the single-operator case.
                     prologExpression = MakeIntervalExpr(SubstituteBySelfTokenWhenNeeded(leftAnyTopLevelAggregation, leftArithmeticExpression.PrologExpression), rightFromArithmeticExpression.PrologExpression, rightToArithmeticExpression.PrologExpression);
                     targetExpression = new TargetExpression(leftArithmeticExpression.Expression.StringExpression, leftArithmeticExpression.PrologExpression, leftArithmeticExpression.InnerPrologExpression, leftAggregation, leftArithmeticExpression.InnerExpressionAggregation, leftAnyTopLevelAggregation);
                     // A range filter is built only when the tested side is a bare attribute and
                     // both bounds are constants; otherwise the filter is empty.
                     if (leftArithmeticExpression.Type == ArithmeticExpressionType.Attribute && rightFromArithmeticExpression.Type == ArithmeticExpressionType.Constant && rightToArithmeticExpression.Type == ArithmeticExpressionType.Constant)
                     {
                        // Unlike the single-operator case, the operator slot is null, the flag is
                        // true and the upper bound is supplied as the fourth argument, with the
                        // lower bound as the main value.
                        gxQueryFilter = new GXqueryFilter(leftArithmeticExpression.Expression.Tokens[0], new List<GXqueryRangeFilter>() { new GXqueryRangeFilter(null, new GXqueryFilterValue(rightFromArithmeticExpression.Expression.Tokens), true, new GXqueryFilterValue(rightToArithmeticExpression.Expression.Tokens)) });
                     }
                     else
                     {
                        gxQueryFilter = new GXqueryFilter();
                     }
                  }
                  else
                  {
                     throw new Exception(GetNotSortableDataTypeMessage());
                  }
               }
               else
               {
                  // A nested relational expression is processed recursively, and its target is
                  // passed straight out.
                  if (context.qry_relational_expr() != null)
                  {
                     Expression innerExpression;
                     string innerPrologExpression;
                     GXqueryFilter innerGxQueryFilter;
                     Process_Qry_relational_expr(context.qry_relational_expr(), parentQryId, out innerExpression, out innerPrologExpression, out targetExpression, out innerGxQueryFilter, ref subqueries, ref referencesTo, ref translatableConstants);
                     bool isNot;
                     // The inner node is examined by shape: exactly three children laid out as
                     // terminal, relational expression, terminal sets isNot.
                     if (context.qry_relational_expr().ChildCount == 3 &&
                        context.qry_relational_expr().children[0] is TerminalNodeImpl &&
                        context.qry_relational_expr().children[1] is QueryObjectParser.Qry_relational_exprContext &&
                        context.qry_relational_expr().children[2] is TerminalNodeImpl)
                     {
                        isNot = true;
                     }
                     else
                     {
                        isNot = false;
                     }
                     // With isNot set, the inner expression, prolog and filter are returned
                     // unchanged, so a filter found inside survives.
                     if (isNot)
                     {
                        expression = innerExpression;
                        prologExpression = innerPrologExpression;
                        gxQueryFilter = innerGxQueryFilter;
                     }
                     else
                     {
                        // Otherwise the inner result is wrapped in parentheses in both the display
                        // form and the prolog, and any inner filter is dropped.
                        string stringExpression = "(" + innerExpression.StringExpression + ")";
                        List<Token> tokens = Token.Join(Token.OpenParenthesis, innerExpression.Tokens, Token.CloseParenthesis);
                        expression = new Expression(tokens, stringExpression);
                        // Prolog parentheses are separate comma-delimited tokens around the inner
                        // term, not literal characters.
                        prologExpression = TokensHelper.getOpenParToken() + "," + innerPrologExpression + "," + TokensHelper.getCloseParToken();
                        gxQueryFilter = new GXqueryFilter();
                     }
                  }
                  else
                  {
                     // Nothing matched, so empty outputs are returned.
                     expression = new Expression();
                     prologExpression = "";
                     targetExpression = new TargetExpression();
                     gxQueryFilter = new GXqueryFilter();
                  }
               }
            }
         }

         /// <summary>
         /// Maps whichever comparison terminal is present to its text, spelling not-equal as
         /// "&lt;&gt;". If none is present the expression and prolog come back empty rather than
         /// throwing.
         /// </summary>
         private void Process_Qry_relational_operator([NotNull] QueryObjectParser.Qry_relational_operatorContext context, out Expression expression, out string prologExpression)
         {
            string operatorStr;
            if (context.EQ() != null)
            {
               operatorStr = "=";
            }
            else
            {
               if (context.LT() != null)
               {
                  operatorStr = "<";
               }
               else
               {
                  if (context.GT() != null)
                  {
                     operatorStr = ">";
                  }
                  else
                  {
                     if (context.LE() != null)
                     {
                        operatorStr = "<=";
                     }
                     else
                     {
                        if (context.GE() != null)
                        {
                           operatorStr = ">=";
                        }
                        else
                        {
                           if (context.NEQ() != null)
                           {
                              operatorStr = "<>";
                           }
                           else
                           {
                              operatorStr = "";
                           }
                        }
                     }
                  }
               }
            }
            // Only a recognised operator gets a single operator token and its prolog
            // relational-operator token.
            if (operatorStr != "")
            {
               expression = new Expression(Token.RelationalOperator(operatorStr), operatorStr);
               prologExpression = TokensHelper.getRelOpToken(operatorStr);
            }
            else
            {
               expression = new Expression();
               prologExpression = "";
            }
         }

         /// <summary>
         /// Resolves a right-hand operand that is either an arithmetic expression with an optional
         /// where clause, a parenthesized nested operand, or nothing. An arithmetic operand is
         /// inlined when it is simple; it becomes a named subquery when isINValue is set, when it
         /// aggregates or when it needs joins. isScalar and isINValue come from the caller and
         /// decide the subquery's shape and how the outer prolog refers to it. The result type is
         /// always checked against baseGxType, and the base text and formula flag are used only for
         /// the mismatch message.
         /// </summary>
         private void Process_Qry_possible_subquery([NotNull] QueryObjectParser.Qry_possible_subqueryContext context, Guid parentQryId, bool isScalar, bool isINValue, string baseGxExpression, GeneXusType baseGxType, bool baseIsFormula, out Expression expression, out string prologExpression, out GeneXusType gxType, out GXqueryFilterValue gxQueryRangeFilterValue, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
         {
            if (context.qry_arithmetic_expr() != null)
            {
               // Inner subqueries and translatable constants are collected in local lists so they
               // can feed this subquery's parameter list before being merged outward.
               List<FilterOtherWithAgg> filterOtherWithAggList = new List<FilterOtherWithAgg>();
               List<QueryTreeNode> innerSubqueries = new List<QueryTreeNode>();
               List<QueryTranslatableConstant> innerTranslatableConstants = new List<QueryTranslatableConstant>();
               // A node is created up front with the caller's parent id; its own Id becomes the
               // parent of anything nested inside. It is only added to subqueries if the subquery
               // path is taken.
               QueryTreeNode subquery = new QueryTreeNode(parentQryId);
               ArithmeticExpression innerArithmeticExpression;
               AggregationStructure aggregation;
               Expression joinsExpression;
               List<LocalFilter> localFilterList;
               bool anyTopLevelAggregation;
               string innerStringExpression;
               List<GXqueryWhere> gxQueryWhereList;
               // Processes the operand and its where clause, reporting aggregation, required
               // joins, local filters and filters with aggregation; referencesTo is shared
               // directly while the other lists stay local.
               Process_Qry_cond_expression_MAIN(context.qry_arithmetic_expr(), context.qry_where_clause(), subquery.Id, out innerArithmeticExpression, out aggregation, out anyTopLevelAggregation, out joinsExpression, out localFilterList, ref filterOtherWithAggList, out gxQueryWhereList, ref innerSubqueries, ref referencesTo, ref innerTranslatableConstants);
               // Decides between subquery and inline value. For example, "count(X)" has an
               // aggregation and an IN-list value always has isINValue set, so both become
               // subqueries; a plain constant such as 100 is inlined.
               if (isINValue || aggregation.Aggregation != Aggregation.None || joinsExpression.StringExpression != "")
               {
                  // An operand with no aggregation of its own is wrapped through MakeItemAgg with
                  // Aggregation.None and its local filters, so the subquery item still has an
                  // aggregation form.
                  if (aggregation.Aggregation == Aggregation.None)
                  {
                     MakeItemAgg(innerArithmeticExpression.PrologExpression, Aggregation.None, aggregation, innerArithmeticExpression.Expression.StringExpression, innerArithmeticExpression.InnerStringExpression, localFilterList, out prologExpression);
                  }
                  else
                  {
                     prologExpression = innerArithmeticExpression.PrologExpression;
                  }
                  if (joinsExpression.StringExpression != "")
                  {
                     // Join text and tokens are appended to the operand's own expression so the
                     // display form shows them.
                     innerArithmeticExpression.Expression.Append(joinsExpression.StringExpression, joinsExpression.Tokens);
                  }
                  innerStringExpression = innerArithmeticExpression.Expression.StringExpression;
                  List<Token> tokens = innerArithmeticExpression.Expression.Tokens;
                  expression = new Expression(tokens, innerStringExpression);
                  // The subquery has exactly one output item, identified as 1 with datum name
                  // "F1".
                  int itemIdent = 1;
                  string datum = "F" + itemIdent.ToString().Trim();
                  string man = QueryStructHelper.structMakeDatum(itemIdent, false, false, "", false, "OCC", prologExpression, datum);
                  string men = "";
                  GenericHelper.addToCommaSeparatedList(ref men, man);
                  // Each filter that carries an aggregation adds a filter entry for item 1 under a
                  // fresh alias from GenericHelper.nextAlias.
                  foreach (FilterOtherWithAgg foa in filterOtherWithAggList)
                  {
                     man = QueryStructHelper.structMakeFilter(1, foa.IAgg, GenericHelper.nextAlias());
                     GenericHelper.addToCommaSeparatedList(ref men, man);
                  }
                  // The item and filter entries, joined by commas, are bracketed as a list for
                  // structMakeQuery.
                  men = "[" + men + "]";
                  // Parameters combine the element's declared query parameters with the inner
                  // subqueries and translatable constants collected above.
                  string parLst = QueryStructHelper.structGetParLst(m_element.QueryStructurePart.Parameters, innerSubqueries, innerTranslatableConstants);
                  // The scalar flag is passed as 1 or 0; IN values with more than one entry arrive
                  // here as scalar, a single IN value does not.
                  string query = QueryStructHelper.structMakeQuery("N", "0", men, (isScalar ? 1 : 0), 1, true, parLst);
                  subquery.Query = query;
                  subquery.AttType = GenericHelper.GeneXusTypeToEDBType(innerArithmeticExpression.GXType);
                  // The name "@Query" plus the node Id is how the outer prolog refers to this
                  // subquery.
                  subquery.Name = "@Query" + subquery.Id.ToString();
                  if (isINValue)
                  {
                     // IN values refer to the subquery through a constant token, other comparisons
                     // through a variable token.
                     prologExpression = TokensHelper.getConstToken(subquery.Name);
                  }
                  else
                  {
                     prologExpression = TokensHelper.getVarToken(subquery.Name);
                  }
                  gxType = innerArithmeticExpression.GXType;
                  // A subquery never supplies a filter value, so a comparison against one cannot
                  // become a GXqueryFilter.
                  gxQueryRangeFilterValue = null;
                  // Inner subqueries are added before this one, so nested nodes always precede
                  // their parent in the list.
                  subqueries.AddRange(innerSubqueries);
                  subqueries.Add(subquery);
               }
               else
               {
                  innerStringExpression = innerArithmeticExpression.Expression.StringExpression;
                  expression = innerArithmeticExpression.Expression;
                  prologExpression = innerArithmeticExpression.PrologExpression;
                  gxType = innerArithmeticExpression.GXType;
                  // Only a constant operand supplies a filter value; attributes and formulas do
                  // not.
                  if (innerArithmeticExpression.Type == ArithmeticExpressionType.Constant)
                  {
                     gxQueryRangeFilterValue = new GXqueryFilterValue(innerArithmeticExpression.Expression.Tokens);
                  }
                  else
                  {
                     gxQueryRangeFilterValue = null;
                  }
               }
               // Fill translation lists
               QueryTranslatableConstant.MergeLists(ref translatableConstants, innerTranslatableConstants);
               // Validate comparable types
               if (!GenericHelper.ComparableGXTypes(baseGxType, innerArithmeticExpression.GXType))
               {
                  throw new Exception(GetExpressionGxTypeMismatchMessage(baseGxExpression, baseIsFormula, innerStringExpression, innerArithmeticExpression.GXType));
               }
            }
            else
            {
               // Parenthesized operand: recurses with the same flags, adds parentheses to the
               // display form only, keeps the inner prolog and discards any filter value.
               if (context.qry_possible_subquery() != null)
               {
                  Expression innerExpression;
                  string innerPrologExpression;
                  Process_Qry_possible_subquery(context.qry_possible_subquery(), parentQryId, isScalar, isINValue, baseGxExpression, baseGxType, baseIsFormula, out innerExpression, out innerPrologExpression, out gxType, out gxQueryRangeFilterValue, ref subqueries, ref referencesTo, ref translatableConstants);
                  string stringExpression = "(" + innerExpression.StringExpression + ")";
                  List<Token> tokens = Token.Join(Token.OpenParenthesis, innerExpression.Tokens, Token.CloseParenthesis);
                  expression = new Expression(tokens, stringExpression);
                  prologExpression = innerPrologExpression;
                  gxQueryRangeFilterValue = null;
               }
               else
               {
                  // Empty operand: Undefined type and empty outputs, with no error.
                  expression = new Expression();
                  prologExpression = "";
                  gxType = GeneXusType.Undefined;
                  gxQueryRangeFilterValue = null;
               }
            }
         }

         /// <summary>
         /// Builds "value in list": the left operand is processed, then the values list is checked
         /// against its type. A filter is built when the left side is a bare attribute and every
         /// listed value supplied a filter value. GenerateAsIN, given the left operand's database
         /// type and whether all values are constants or parameters, decides between a single
         /// IN-style term and an OR chain of comparisons.
         /// </summary>
         private void Process_Qry_in_expr([NotNull] QueryObjectParser.Qry_in_exprContext context, Guid parentQryId, bool singleOperand, out Expression expression, out string prologExpression, out TargetExpression targetExpression, out GXqueryFilter gxQueryFilter, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
         {
            ArithmeticExpression arithmeticExpression;
            AggregationStructure aggregation;
            bool anyTopLevelAggregation;
            Process_Qry_arithmetic_expr(context.qry_arithmetic_expr(), new List<LocalFilter>(), out arithmeticExpression, out aggregation, out anyTopLevelAggregation, ref referencesTo, ref translatableConstants);
            Expression exprListExpression;
            string exprListPrologExpression;
            List<string> prologExpressionValuesList;
            bool constantOrParameter;
            List<GXqueryFilterValue> gxQueryListFilterValueList;
            // The left operand counts as a formula when its Formula list has more than one entry;
            // this flag and its text shape the type-mismatch messages.
            Process_Qry_in_values_list(context.qry_in_values_list(), parentQryId, arithmeticExpression.Expression.StringExpression, arithmeticExpression.GXType, arithmeticExpression.Formula.Count > 1, out exprListExpression, out exprListPrologExpression, out prologExpressionValuesList, out constantOrParameter, out gxQueryListFilterValueList, ref subqueries, ref referencesTo, ref translatableConstants);
            string stringExpression = arithmeticExpression.Expression.StringExpression + " in " + exprListExpression.StringExpression;
            List<Token> tokens = Token.Join(arithmeticExpression.Expression.Tokens, Token.In, exprListExpression.Tokens);
            expression = new Expression(tokens, stringExpression);
            targetExpression = new TargetExpression(arithmeticExpression.Expression.StringExpression, arithmeticExpression.PrologExpression, arithmeticExpression.InnerPrologExpression, aggregation, arithmeticExpression.InnerExpressionAggregation, anyTopLevelAggregation);
            // gxQueryListFilterValueList arrives null whenever any value was not a constant, or
            // when the list came from a collection parameter.
            if (arithmeticExpression.Type == ArithmeticExpressionType.Attribute && gxQueryListFilterValueList != null)
            {
               gxQueryFilter = new GXqueryFilter(arithmeticExpression.Expression.Tokens[0], new GXqueryListFilter(gxQueryListFilterValueList, false));
            }
            else
            {
               gxQueryFilter = new GXqueryFilter();
            }
            if (GenerateAsIN(arithmeticExpression.EDBType, constantOrParameter))
            {
               // The IN-style term takes the whole bracketed list prolog built by
               // Process_Qry_in_values_list, plus the formula flag.
               prologExpression = MakeListExprAsIN(SubstituteBySelfTokenWhenNeeded(anyTopLevelAggregation, arithmeticExpression.PrologExpression), (arithmeticExpression.Formula.Count > 1), exprListPrologExpression);
            }
            else
            {
               // The OR form instead uses the per-value prolog list, with singleOperand passed
               // through from the logical operand.
               prologExpression = MakeListExprAsOR(SubstituteBySelfTokenWhenNeeded(anyTopLevelAggregation, arithmeticExpression.PrologExpression), prologExpressionValuesList, singleOperand);
            }
         }

         /// <summary>
         /// Builds "left like right"; both operands must be Character. The left type is checked
         /// before the right operand is processed, so on a left failure the right side's references
         /// and constants are never recorded. No filter is produced here.
         /// </summary>
         private void Process_Qry_like_expr([NotNull] QueryObjectParser.Qry_like_exprContext context, out Expression expression, out string prologExpression, out TargetExpression targetExpression, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
         {
            ArithmeticExpression leftArithmeticExpression;
            AggregationStructure leftAggregation;
            bool leftAnyTopLevelAggregation;
            Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[0], new List<LocalFilter>(), out leftArithmeticExpression, out leftAggregation, out leftAnyTopLevelAggregation, ref referencesTo, ref translatableConstants);
            if (leftArithmeticExpression.GXType == GeneXusType.Character)
            {
               ArithmeticExpression rightArithmeticExpression;
               AggregationStructure rightAggregation;
               bool rightAnyTopLevelAggregation;
               Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[1], new List<LocalFilter>(), out rightArithmeticExpression, out rightAggregation, out rightAnyTopLevelAggregation, ref referencesTo, ref translatableConstants);
               if (rightArithmeticExpression.GXType == GeneXusType.Character)
               {
                  string stringExpression = leftArithmeticExpression.Expression.StringExpression + " like " + rightArithmeticExpression.Expression.StringExpression;
                  List<Token> tokens = Token.Join(leftArithmeticExpression.Expression.Tokens, Token.Like, rightArithmeticExpression.Expression.Tokens);
                  expression = new Expression(tokens, stringExpression);
                  // Prolog is the left term, a "like" relational-operator token and the right
                  // term, joined by commas.
                  prologExpression = leftArithmeticExpression.PrologExpression + "," + TokensHelper.getRelOpToken("like") + "," + rightArithmeticExpression.PrologExpression;
                  targetExpression = new TargetExpression(leftArithmeticExpression.Expression.StringExpression, leftArithmeticExpression.PrologExpression, leftArithmeticExpression.InnerPrologExpression, leftAggregation, leftArithmeticExpression.InnerExpressionAggregation, leftAnyTopLevelAggregation);
               }
               else
               {
                  // The message flag tells whether the offending operand is a plain attribute.
                  throw new Exception(GetInvalidCharacterExpressionMessage(rightArithmeticExpression.Expression.StringExpression, rightArithmeticExpression.Type == ArithmeticExpressionType.Attribute));
               }
            }
            else
            {
               throw new Exception(GetInvalidCharacterExpressionMessage(leftArithmeticExpression.Expression.StringExpression, leftArithmeticExpression.Type == ArithmeticExpressionType.Attribute));
            }
         }

         /// <summary>
         /// Produces the values of an IN list. An explicit list in parentheses or brackets is
         /// processed value by value; otherwise a parameter reference must be a collection
         /// parameter of a comparable type. Besides the display expression it returns the combined
         /// prolog for the IN form, the per-value prologs for the OR form, whether every value was
         /// a parameter, and the filter values when all values are constants.
         /// </summary>
         private void Process_Qry_in_values_list([NotNull] QueryObjectParser.Qry_in_values_listContext context, Guid parentQryId, string inGxExpression, GeneXusType inGxType, bool inIsFormula, out Expression expression, out string prologExpression, out List<string> prologExpressionValuesList, out bool allParameters, out List<GXqueryFilterValue> gxQueryListFilterValueList, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
         {
            if (context.OPEN_PAREN() != null || context.OPEN_BRACKET() != null)
            {
               // Explicit values enumeration
               string expr = "";
               prologExpression = "";
               prologExpressionValuesList = new List<string>();
               // allParameters starts true and is ANDed with each value's flag, so it stays true
               // only if every value is a parameter or subquery, and also for an empty list.
               allParameters = true;
               List<Expression> expressionList = new List<Expression>();
               gxQueryListFilterValueList = new List<GXqueryFilterValue>();
               for (int i = 0; i < context.qry_in_value().Length; i++)
               {
                  Expression inExpression;
                  string inPrologExpression;
                  string inPrologExpressionForIN;
                  GeneXusType inValueGxType;
                  bool isParameter;
                  GXqueryFilterValue gxQueryListFilterValue;
                  // The list length is passed so a subquery value is built non-scalar when it is
                  // the only value and scalar when there are several.
                  Process_Qry_in_value(context.qry_in_value()[i], parentQryId, context.qry_in_value().Length, inGxExpression, inGxType, inIsFormula, out inExpression, out inPrologExpression, out inPrologExpressionForIN, out inValueGxType, out isParameter, out gxQueryListFilterValue, ref subqueries, ref referencesTo, ref translatableConstants);
                  // Each value must be comparable with the tested operand; the first mismatch
                  // throws and aborts the whole list.
                  if (GenericHelper.ComparableGXTypes(inGxType, inValueGxType))
                  {
                     expr = expr + (expr == "" ? "" : ", ") + inExpression.StringExpression;
                     prologExpression = prologExpression + (prologExpression == "" ? "" : ",") + "[" + inPrologExpressionForIN + "]";
                     prologExpressionValuesList.Add(inPrologExpression);
                     allParameters &= isParameter;
                     expressionList.Add(inExpression);
                     // Once any value lacks a filter value the list becomes null and stays null,
                     // e.g. (1, 2, subquery) yields no list filter at all.
                     if (gxQueryListFilterValueList != null && gxQueryListFilterValue != null)
                     {
                        gxQueryListFilterValueList.Add(gxQueryListFilterValue);
                     }
                     else
                     {
                        gxQueryListFilterValueList = null;
                     }
                  }
                  else
                  {
                     throw new Exception(GetExpressionGxTypeMismatchMessage(inGxExpression, inIsFormula, inExpression.StringExpression, inValueGxType));
                  }
               }
               // Display text joins the values with ", " inside parentheses, and the token list
               // inserts comma tokens between the values' tokens.
               expr = "(" + expr + ")";
               List<Token> joinTokens = Token.Join(
                                            Token.OpenParenthesis,
                                            Expression.JoinTokensWithComma(expressionList),
                                            Token.CloseParenthesis
                                        );
               expression = new Expression(joinTokens, expr);
               prologExpression = "c([" + prologExpression + "])";
            }
            else
            {
               // A parameter reference stands for the whole list at once.
               if (context.qry_parameter_ref() != null)
               {
                  string refPrologExpression;
                  GeneXusType refGxType;
                  bool isParameter;
                  string refPlaceholder;
                  Process_Qry_parameter_ref(context.qry_parameter_ref(), out expression, out refPlaceholder, out refPrologExpression, out refGxType, out _, out isParameter);
                  // The last out flag from Process_Qry_parameter_ref must be set, otherwise the
                  // not-a-collection message is thrown.
                  if (isParameter)
                  {
                     if (GenericHelper.ComparableGXTypes(inGxType, refGxType))
                     {
                        // The parameter becomes a one-element list in the IN form, leaves the OR
                        // value list empty, counts as all parameters and gives no filter.
                        prologExpression = "c([[" + refPrologExpression + "]])";
                        prologExpressionValuesList = new List<string>();
                        allParameters = true;
                        gxQueryListFilterValueList = null;
                     }
                     else
                     {
                        throw new Exception(GetInvalidCollectionParameterTypeMessage(expression.StringExpression, inGxType));
                     }
                  }
                  else
                  {
                     throw new Exception(string.Format(Resources.Messages.QueryParamIsNotCollection, expression.StringExpression));
                  }
               }
               else
               {
                  // Empty list node: empty outputs, with allParameters false so GenerateAsIN is
                  // told the values are not all constants or parameters.
                  expression = new Expression();
                  prologExpression = "";
                  prologExpressionValuesList = new List<string>();
                  allParameters = false;
                  gxQueryListFilterValueList = null;
               }
            }
         }

         /// <summary>
         /// Processes one IN-list entry: a constant, or an operand routed through
         /// Process_Qry_possible_subquery. Constants supply a filter value and take their parameter
         /// flag from Process_Qry_constant; subquery entries never supply a filter value and always
         /// count as parameters.
         /// </summary>
         private void Process_Qry_in_value([NotNull] QueryObjectParser.Qry_in_valueContext context, Guid parentQryId, int totValues, string inGxExpression, GeneXusType inGxType, bool inIsFormula, out Expression expression, out string prologExpression, out string prologExpressionForIN, out GeneXusType gxType, out bool isParameter, out GXqueryFilterValue gxQueryListFilterValue, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
         {
            if (context.qry_constant() != null)
            {
               string
                  qryConstant;
               // The constant handler supplies a separate prolog form for IN-style output
               // alongside the ordinary one.
               Process_Qry_constant(context.qry_constant(), out expression, out prologExpression, out prologExpressionForIN, out gxType, out qryConstant, out isParameter, ref referencesTo, ref translatableConstants);
               gxQueryListFilterValue = new GXqueryFilterValue(expression.Tokens);
            }
            else
            {
               if (context.qry_possible_subquery() != null)
               {
                  GXqueryFilterValue _;
                  // isINValue is true, so even a plain value here becomes a subquery referenced by
                  // a constant token; the scalar flag is true only when the list holds more than
                  // one value.
                  Process_Qry_possible_subquery(context.qry_possible_subquery(), parentQryId, totValues != 1, true, inGxExpression, inGxType, inIsFormula, out expression, out prologExpression, out gxType, out _, ref subqueries, ref referencesTo, ref translatableConstants);
                  // For a subquery the IN form and the ordinary form share the same prolog text.
                  prologExpressionForIN = prologExpression;
                  isParameter = true;
                  gxQueryListFilterValue = null;
               }
               else
               {
                  // Unmatched entry: Undefined type, which the caller's comparability check then
                  // receives.
                  expression = new Expression();
                  prologExpression = "";
                  prologExpressionForIN = "";
                  gxType = GeneXusType.Undefined;
                  isParameter = false;
                  gxQueryListFilterValue = null;
               }
            }
         }

         /// <summary>
         /// Returns the identifier's source text exactly as parsed.
         /// </summary>
         private void Process_Gx_identifier([NotNull] QueryObjectParser.Gx_identifierContext context, out string gxExpression)
         {
            gxExpression = context.GetText();
         }


         /// <summary>
         /// When the operand aggregates at top level, callers use the attribute token for index 0
         /// in place of the operand's own prolog; otherwise the prolog is returned unchanged.
         /// </summary>
         private string SubstituteBySelfTokenWhenNeeded(bool anyTopLevelAggregation, string prologExpression)
         {
            if (anyTopLevelAggregation)
            {
               return TokensHelper.getAttToken(0);
            }
            else
            {
               return prologExpression;
            }
         }

         /// <summary>
         /// Returns the default display picture for each listed type; any other type, including
         /// Undefined, gets an empty string.
         /// </summary>
         private string DefaultGxTypePicture(GeneXusType gxType)
         {
            switch (gxType)
            {
               case GeneXusType.Integer:
                  return DefaultPictures.Integer;
               case GeneXusType.Real:
                  return DefaultPictures.Real;
               case GeneXusType.Character:
                  return DefaultPictures.Character;
               case GeneXusType.Boolean:
                  return DefaultPictures.Boolean;
               case GeneXusType.Date:
                  return DefaultPictures.Date;
               case GeneXusType.DateTime:
                  return DefaultPictures.DateTime;
               case GeneXusType.GUID:
                  return DefaultPictures.GUID;
               case GeneXusType.GeoPoint:
                  return DefaultPictures.GeoPoint;
               default:
                  return "";
            }
         }

         /// <summary>
         /// Looks up the function's definition by its lower-cased name and validates the arguments
         /// against its parameter definitions through ValidateTargetAndArguments. Target-related
         /// inputs are neutral (no target, empty names, Undefined types, DoesNotApply), so only the
         /// argument checks take effect. Returns the validation result and passes back its error
         /// message.
         /// </summary>
         private bool ValidateFunctionArguments(string functionName, List<Expression> argListExpressions, List<GeneXusType> argListGxTypes, out string errMsg)
         {
            FunctionDefinition functionDefinition;
            ValidFunctions.TryGetValue(functionName.ToLower(), out functionDefinition);
            List<ParameterDefinition> parameterDefinitions = functionDefinition.Parameters;
            return ValidateTargetAndArguments(false, "", functionName, "", GeneXusType.Undefined, MethodTargetType.DoesNotApply, argListExpressions, argListGxTypes, GeneXusType.Undefined, false, parameterDefinitions, out errMsg);
         }
      }
   }
}
