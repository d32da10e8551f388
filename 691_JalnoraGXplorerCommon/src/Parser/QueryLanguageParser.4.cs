/*
 * Walks the ANTLR parse contexts for arithmetic, conditional and constant parts of a query and
 * turns each into an ArithmeticExpression. Each result carries three parallel forms: a token list,
 * a display string and a prolog-form string, plus a GeneXus type, a database type and a default
 * picture. Control goes from advanced arithmetic expressions into conditional expressions or
 * recursive arithmetic nodes, then down to operands and finally to constants, function calls,
 * attributes and aggregations. The ref lists (references, translatable constants, subqueries,
 * global filters) are shared by every recursive call and grow in source order. Input shapes that
 * match no grammar alternative, type clashes and misplaced aggregations are reported by throwing
 * Exception with a formatted message.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime.Misc;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.GXplorer.Common.Parser
{
    public partial class QueryLanguageParser
    {
        private partial class QueryElementListener : QueryObjectBaseListener
        {
            #region Advanced arithmetic expression

            /// <summary>
            /// Chooses a branch by which alternative the context matched: a conditional expression,
            /// a unary minus, a binary operator, or a parenthesised expression. Any other shape
            /// throws. Every recursive call passes isAdvancedExpression = true, so only the
            /// outermost call, whose caller passes false, can close the prolog expression. In the
            /// minus, binary and parenthesis branches the inner aggregation structure is dropped
            /// and Aggregation.None is returned instead.
            /// </summary>
            private void Process_Qry_adv_arithmetic_expr([NotNull]QueryObjectParser.Qry_adv_arithmetic_exprContext context, bool isAdvancedExpression,
                out ArithmeticExpression arithmeticExpression, out AggregationStructure aggStruct, out bool anyTopLevelAggregation,
                ref List<FilterOtherWithAgg> toGlobalFilters, out List<GXqueryWhere> gxQueryWhereList, ref List<QueryTreeNode> subqueries, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
            {
                // The conditional branch delegates all the work, and every out value, including
                // the where list and the top-level aggregation flag, comes from that one call.
                if (context.qry_cond_expression() != null)
                {
                    Expression conditionExpression;
                    List<LocalFilter> local;

                    // Passes the Guid of the KBObject behind m_element's QueryStructurePart. The
                    // direct cast to Entity throws InvalidCastException if that object is not an
                    // Entity.
                    Process_Qry_cond_expression(context.qry_cond_expression(), ((Entity)m_element.QueryStructurePart.KBObject).Guid,
                        out arithmeticExpression, out aggStruct, out anyTopLevelAggregation, out conditionExpression, out local,
                        ref toGlobalFilters, out gxQueryWhereList, ref subqueries, ref referencesTo, ref translatableConstants);

                    // Because nested calls always pass true, this closing step runs at most once
                    // per tree, at the top, and only when the result is not aggregated. Aggregated
                    // results keep their prolog open.
                    if (aggStruct.Aggregation == Aggregation.None && !isAdvancedExpression)
                    {
                        //Agrega 'when' y el ']' al principio. El '[' lo agrega cuando sea la última CONDITIONAL expression, es decir cuando ya no tenga 'otherwise'
                        arithmeticExpression.ClosePrologExpression(MakeItemAgg, local);
                    }
                    // An empty condition string adds nothing, so neither its text nor its tokens
                    // are appended to the expression.
                    if (conditionExpression.StringExpression != "")
                    {
                        arithmeticExpression.Expression.Append(conditionExpression.StringExpression, conditionExpression.Tokens);
                    }
                }
                else if (context.MINUS() != null)
                {
                    // Unary minus recurses on the single child. anyTopLevelAggregation and
                    // gxQueryWhereList flow straight out of that call.
                    ArithmeticExpression AE;
                    AggregationStructure aggS;
                    Process_Qry_adv_arithmetic_expr(context.qry_adv_arithmetic_expr()[0], true, out AE, out aggS, out anyTopLevelAggregation,
                                                    ref toGlobalFilters, out gxQueryWhereList, ref subqueries, ref referencesTo, ref translatableConstants);//Las filters que vengan de adentro de esta expresión son locales, es decir que corresponden a las hojas del árbol
                    // Wraps the inner expression with a leading "-". The same plus/minus prolog
                    // token is used for subtraction in the binary branch.
                    arithmeticExpression = new ArithmeticExpression("-", TokensHelper.getPlusMinusToken("-"), AE);
                    aggStruct = new AggregationStructure(Aggregation.None);
                }
                else if (context.qry_arithmetic_operator_higher_precedence() != null || context.qry_arithmetic_operator_lower_precedence() != null)
                {
                    // Binary branch. The left operand is processed first, then the operator, then
                    // the right operand. Because the ref lists are shared, references and
                    // translatable constants from the left side are recorded before those from the
                    // right.
                    ArithmeticExpression argAE;
                   
                    AggregationStructure aggS;
                    bool happenedInLeft;
                    List<GXqueryWhere> queryWhereList1;
                    Process_Qry_adv_arithmetic_expr(context.qry_adv_arithmetic_expr()[0], true, out argAE, out aggS, out happenedInLeft, ref toGlobalFilters, out queryWhereList1, ref subqueries, ref referencesTo, ref translatableConstants);
                    Expression operatorExpression;
                    string prologOperatorExpression;
                    // Only one of the two operator contexts is expected. The higher-precedence one
                    // is checked first, so if both were present the lower one would be ignored.
                    if (context.qry_arithmetic_operator_higher_precedence() != null)
                    {
                        Process_Qry_arithmetic_operator_higher_precedence(context.qry_arithmetic_operator_higher_precedence(),
                            out operatorExpression, out prologOperatorExpression);
                    }
                    else
                    {
                        Process_Qry_arithmetic_operator_lower_precedence(context.qry_arithmetic_operator_lower_precedence(),
                            out operatorExpression, out prologOperatorExpression);
                    }

                    ArithmeticExpression argAE2;
                    AggregationStructure aggS2;
                    bool happenedInRight;
                    List<GXqueryWhere> queryWhereList2;
                    Process_Qry_adv_arithmetic_expr(context.qry_adv_arithmetic_expr()[1], true, out argAE2, out aggS2, out happenedInRight, ref toGlobalFilters, out queryWhereList2, ref subqueries, ref referencesTo, ref translatableConstants);//Las filters que vengan de adentro de esta expresión son locales, es decir que corresponden a las hojas del árbol

                    // Combines both operands with the operator's display string and its prolog
                    // form. The operator's token list is not passed on, only its string.
                    arithmeticExpression = new ArithmeticExpression(argAE, operatorExpression.StringExpression, prologOperatorExpression, argAE2);
                    aggStruct = new AggregationStructure(Aggregation.None);
                    // True if either side had a top-level aggregation. For example, left false and
                    // right true gives true.
                    anyTopLevelAggregation = happenedInLeft || happenedInRight;
                    // A fresh list holds the left where entries followed by the right ones. The
                    // children's lists are copied in rather than reused.
                    gxQueryWhereList = new List<GXqueryWhere>();
                    gxQueryWhereList.AddRange(queryWhereList1);
                    gxQueryWhereList.AddRange(queryWhereList2);
                }
                else
                {
                    // Parenthesised form. The inner result is wrapped in a new
                    // ArithmeticExpression, and its aggregation is reset to None. This differs
                    // from the non-advanced variant, which can pass an aggregation through
                    // unwrapped.
                    if (context.OPEN_PAREN() != null)
                    {
                        ArithmeticExpression argAE;
                        AggregationStructure aggS;
                        Process_Qry_adv_arithmetic_expr(context.qry_adv_arithmetic_expr()[0], true, out argAE, out aggS, out anyTopLevelAggregation,
                                                        ref toGlobalFilters, out gxQueryWhereList, ref subqueries, ref referencesTo, ref translatableConstants);//Las filters que vengan de adentro de esta expresión son locales, es decir que corresponden a las hojas del árbol
                        aggStruct = new AggregationStructure(Aggregation.None);
                        arithmeticExpression = new ArithmeticExpression(argAE);
                    }
                    else
                    {
                        // Reached when no alternative of the rule is present in the context.
                        throw new Exception(GetInvalidExpressionMessage(context));
                    }
                }
            }

            #endregion

            #region Conditional expression

            /// <summary>
            /// Builds either a single arithmetic expression or a list of branches of the form
            /// "value if condition; value if condition; ... otherwise". Tokens, display text and
            /// prolog text are built side by side. The first branch fixes the result type, and each
            /// later branch must be compatible with it. Any branch that is an aggregation throws,
            /// so a conditional result is never aggregated.
            /// </summary>
            private void Process_Qry_cond_arithmetic_expr([NotNull]QueryObjectParser.Qry_cond_arithmetic_exprContext context, List<LocalFilter> localFilters,
                out ArithmeticExpression arithmeticExpression, out AggregationStructure aggStruct, out bool anyTopLevelAggregation, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
            {
                // An empty or absent expression list falls through to the invalid-expression
                // exception at the end.
                if (context.qry_arithmetic_expr() != null && context.qry_arithmetic_expr().Length > 0)
                {
                    // The plain case needs exactly one arithmetic expression and a non-null but
                    // empty logical-expression array. In that case the call simply delegates, and
                    // no if or otherwise tokens are added.
                    if (context.qry_arithmetic_expr().Length == 1 && context.qry_logical_expr() != null && context.qry_logical_expr().Length == 0)
                    {
                        Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[0], localFilters, out arithmeticExpression, out aggStruct, out anyTopLevelAggregation, ref referencesTo, ref translatableConstants);
                    }
                    else
                    {
                        // Three accumulators grow together for each branch: outputTokens,
                        // outputStringExpression and outputPrologExpression. They must stay in the
                        // same order so the three forms describe the same expression.
                        List<Token> outputTokens = new List<Token>();
                        string outputStringExpression = "";
                        string outputPrologExpression = "";

                        // These starting values are placeholders. The first branch either
                        // overwrites them or throws, so they never reach the result.
                        GeneXusType outputGXType = GeneXusType.Undefined;
                        eDBType outputEDBType = eDBType.NONE;
                        string outputDefaultPicture = "";

                        // Holds the display string of the last accepted branch. It is used only to
                        // name the earlier side in the type-mismatch message.
                        string expressionComposed = "";

                        Expression conditionExpression = null;
                        for (int i = 0; i < context.qry_arithmetic_expr().Length; i++)
                        {
                            // Separators go before every branch except the first, so three
                            // branches produce two separators. The display form uses "; ", and the
                            // prolog form uses the semicolon token wrapped in commas.
                            if (i > 0)
                            {
                                    outputTokens.Add(Token.Semicolon);
                                    outputStringExpression += "; ";
                                    outputPrologExpression += "," + TokensHelper.getSemicolonToken() + ",";
                            }
                            // The out parameters are overwritten on each pass. Only their
                            // per-branch values matter here, and after the loop they are replaced
                            // by the combined result.
                            Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[i], localFilters, out arithmeticExpression, out aggStruct, out anyTopLevelAggregation, ref referencesTo, ref translatableConstants);

                            // Only non-aggregated branches are accepted. The first aggregated
                            // branch stops the whole expression with
                            // ConditionalAggregationInvalid.
                            if (arithmeticExpression.Aggregation == Aggregation.None)
                            {
                                // The first branch fixes the database type and default picture for
                                // the whole result. Later branches can only change the GeneXus
                                // type.
                                if (i == 0) //Si es la primera expr debe ser el tipo del return
                                {
                                    outputGXType = arithmeticExpression.GXType;
                                    outputEDBType = arithmeticExpression.EDBType;
                                    outputDefaultPicture = arithmeticExpression.DefaultPicture;

                                    expressionComposed = arithmeticExpression.Expression.StringExpression;
                                }
                                else
                                {
                                    GeneXusType typeComparison;
                                    // The comparison returns false when the two types cannot be
                                    // combined. Otherwise it returns the more restrictive type in
                                    // typeComparison, which becomes the running output type.
                                    bool differentTypes = !CompareGXTypeReturnMoreRestrictiveOne(outputGXType, arithmeticExpression.GXType, out typeComparison);
                                
                                       
                                    if (differentTypes)
                                    {
                                        throw new Exception(String.Format(Messages.DifferentTypes, expressionComposed, arithmeticExpression.Expression.StringExpression, outputGXType.GeneXusTypeToMessage(), arithmeticExpression.GXType.GeneXusTypeToMessage()));
                                    }
                                    else
                                    {
                                        outputGXType = typeComparison;
                                        // Moving expressionComposed forward means a later mismatch
                                        // message names the branch just before the failing one,
                                        // not the first branch.
                                        expressionComposed = arithmeticExpression.Expression.StringExpression;
                                    }
                                }

                                // The branch's own tokens, text and prolog are appended before any
                                // condition, so each value comes before its "if".
                                outputTokens.AddRange(arithmeticExpression.Expression.Tokens);
                                outputStringExpression += arithmeticExpression.Expression.StringExpression;
                                outputPrologExpression += arithmeticExpression.PrologExpression;
                                // Logical expression i belongs to arithmetic expression i. For "a
                                // if c1; b otherwise" there are two arithmetic expressions and one
                                // logical one: index 0 gets " if c1", and index 1 has no logical
                                // entry, so it gets " otherwise" when the OTHERWISE token is
                                // present.
                                if (context.qry_logical_expr() != null && i < context.qry_logical_expr().Length) //Si hay más expr también hay que tomar su lógica
                                {
                                    // Subqueries found inside the condition go into this local
                                    // list and are not added to any caller's list. Guid.Empty is
                                    // passed where the advanced branch passes the entity's Guid.
                                    List<QueryTreeNode> subqueriesNil = new List<QueryTreeNode>();
                                    Expression logicalExpression;
                                    string prologLogicalExpression;
                                    TargetExpression filter;
                                    GXqueryFilter filterList;
                                    Process_Qry_logical_expr(context.qry_logical_expr()[i], Guid.Empty,
                                            out logicalExpression, out prologLogicalExpression, out filter, out filterList,
                                            ref subqueriesNil, ref referencesTo, ref translatableConstants);
                                    // The If token goes between the value and the condition. In
                                    // the prolog form the if token and the condition's prolog are
                                    // each preceded by a comma.
                                    outputTokens.Add(Token.If);
                                    outputTokens.AddRange(logicalExpression.Tokens);
                                    outputStringExpression += " if ";
                                    outputStringExpression += logicalExpression.StringExpression;
                                    outputPrologExpression += "," + TokensHelper.getIfToken();
                                    outputPrologExpression += "," + prologLogicalExpression;
                                }
                                else if (context.OTHERWISE() != null) //Si no hay más expr iria el otherwise
                                {
                                    // Added only to a branch that has no matching logical
                                    // expression, and only when the rule contains OTHERWISE.
                                    outputTokens.Add(Token.Otherwise);
                                    outputStringExpression += " otherwise";
                                    outputPrologExpression += "," + TokensHelper.getOtherwiseToken();
                                }
                            }
                            else
                            {
                                // The message names the aggregated branch's display text.
                                throw new Exception(String.Format(Messages.ConditionalAggregationInvalid, arithmeticExpression.Expression.StringExpression));
                            }
                        }

                        // The combined tokens and text form a single Expression. Its prolog is the
                        // joined branch prologs, with no further closing or wrapping.
                        conditionExpression = new Expression(outputTokens, outputStringExpression);
                        // The result is typed as a plain Expression with no aggregation and no
                        // join-key flag. It carries the merged GeneXus type and the first branch's
                        // database type and picture.
                        arithmeticExpression = new ArithmeticExpression(conditionExpression, outputPrologExpression, null, Aggregation.None, ArithmeticExpressionType.Expression,
                                false, outputGXType, outputEDBType, outputDefaultPicture);
                        aggStruct = new AggregationStructure(Aggregation.None);
                        // Always false here, because any branch with an aggregation has already
                        // thrown.
                        anyTopLevelAggregation = false;
                    }
                }
                else
                {
                    // Thrown when the rule has no arithmetic expression at all.
                    throw new Exception(GetInvalidExpressionMessage(context));
                }
            }
            #endregion

            #region Artithmetic expression
            /// <summary>
            /// Handles the non-advanced arithmetic grammar: a single operand, a unary minus, a
            /// binary operator, or parentheses. Local filters go down to the operands. Every
            /// compound form strips aggregation filters with OnlyNonAggregationFilters, except
            /// parentheses that wrap only an aggregation or a simple operand, which pass the full
            /// list.
            /// </summary>
            private void Process_Qry_arithmetic_expr([NotNull]QueryObjectParser.Qry_arithmetic_exprContext context, List<LocalFilter> localFilters,
                out ArithmeticExpression arithmeticExpression, out AggregationStructure aggStruct, out bool anyTopLevelAggregation, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
            {
                if (context.qry_arithmetic_operand() != null)
                {
                    // The operand receives the caller's filters unchanged. Only an aggregation
                    // operand makes use of them.
                    Process_Qry_arithmetic_operand(context.qry_arithmetic_operand(), localFilters, out arithmeticExpression, out aggStruct, ref referencesTo, ref translatableConstants);

                    // Among the operand branches, only an aggregation can return a structure other
                    // than None. So this flag is true when the operand itself is an aggregation.
                    anyTopLevelAggregation = aggStruct.Aggregation != Aggregation.None;
                }
                else
                {
                    List<LocalFilter> filtersToPass;
                    if (context.MINUS() != null)
                    {
                        // A negated aggregation does not receive the aggregation-level filters.
                        // Only the non-aggregation ones go down.
                        filtersToPass = OnlyNonAggregationFilters(localFilters);
                        ArithmeticExpression argAE;
                        AggregationStructure aggS;
                        Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[0], filtersToPass, out argAE, out aggS, out anyTopLevelAggregation, ref referencesTo, ref translatableConstants);
                        arithmeticExpression = new ArithmeticExpression("-", TokensHelper.getPlusMinusToken("-"), argAE);
                        aggStruct = new AggregationStructure(Aggregation.None);
                    }
                    else if (context.qry_arithmetic_operator_higher_precedence() != null || context.qry_arithmetic_operator_lower_precedence() != null)
                    {
                        // Both sides get the same reduced filter list, computed once.
                        filtersToPass = OnlyNonAggregationFilters(localFilters);
                        ArithmeticExpression argAE;
                        AggregationStructure aggS;
                        bool happenedInLeft;
                        // The left side is processed before the operator and the right side, which
                        // keeps the shared ref lists in source order.
                        Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[0], filtersToPass, out argAE, out aggS, out happenedInLeft, ref referencesTo, ref translatableConstants);
                        Expression operatorExpression;
                        string prologOperatorExpression;
                        if (context.qry_arithmetic_operator_higher_precedence() != null)
                        {
                            Process_Qry_arithmetic_operator_higher_precedence(context.qry_arithmetic_operator_higher_precedence(), out operatorExpression, out prologOperatorExpression);
                        }
                        else
                        {
                            Process_Qry_arithmetic_operator_lower_precedence(context.qry_arithmetic_operator_lower_precedence(), out operatorExpression, out prologOperatorExpression);
                        }

                        ArithmeticExpression argAE2;
                        AggregationStructure aggS2;
                        bool happenedInRight;
                        Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[1], filtersToPass, out argAE2, out aggS2, out happenedInRight, ref referencesTo, ref translatableConstants);

                        // The node is built from the operator's display string and prolog form.
                        // Its aggregation is reset to None even if a side was aggregated; that
                        // fact is reported only through anyTopLevelAggregation.
                        arithmeticExpression = new ArithmeticExpression(argAE, operatorExpression.StringExpression, prologOperatorExpression, argAE2);
                        aggStruct = new AggregationStructure(Aggregation.None);
                        anyTopLevelAggregation = happenedInLeft || happenedInRight;
                    }
                    else
                    {
                        // Parentheses decide whether they are transparent. isOnlyAggregation
                        // controls both which filters pass down and whether the inner result comes
                        // back unwrapped.
                        if (context.OPEN_PAREN() != null)
                        {
                            bool isOnlyAggregation;
                            // The inner expression is a single operand. If that operand is an
                            // aggregation, it counts as only-aggregation unless it has a by,
                            // defined-by or weighted-by clause. Any other single operand also
                            // counts. For example, "(sum(x))" gives true, "(sum(x) by y)" gives
                            // false, and "(a)" gives true.
                            if (context.qry_arithmetic_expr()[0].ChildCount == 1 && context.qry_arithmetic_expr()[0].children[0] is QueryObjectParser.Qry_arithmetic_operandContext)
                            {
                                QueryObjectParser.Qry_arithmetic_operandContext operand = (context.qry_arithmetic_expr()[0].children[0] as QueryObjectParser.Qry_arithmetic_operandContext);
                                if (operand.ChildCount == 1 && operand.children[0] is QueryObjectParser.Qry_aggregation_exprContext)
                                {
                                    QueryObjectParser.Qry_aggregation_exprContext aggExpr = (operand.children[0] as QueryObjectParser.Qry_aggregation_exprContext);
                                    if (aggExpr.qry_by_clause() == null && aggExpr.qry_defined_by_clause() == null && aggExpr.qry_weighted_by_clause() == null)
                                    {
                                        isOnlyAggregation = true;
                                    }
                                    else
                                    {
                                        isOnlyAggregation = false;
                                    }
                                }
                                else
                                {
                                    isOnlyAggregation = true;
                                }
                            }
                            else if (context.qry_arithmetic_expr()[0].ChildCount == 3 && context.qry_arithmetic_expr()[0].children[0] is Antlr4.Runtime.Tree.TerminalNodeImpl && context.qry_arithmetic_expr()[0].children[1] is QueryObjectParser.Qry_arithmetic_exprContext
                                    && context.qry_arithmetic_expr()[0].children[2] is Antlr4.Runtime.Tree.TerminalNodeImpl)
                            {
                                isOnlyAggregation = true;
                            }
                            else
                            {
                                // Any other inner shape, such as a binary operation or a unary
                                // minus, is treated as a real subexpression.
                                isOnlyAggregation = false;
                            }

                            // A transparent group passes every local filter. Otherwise aggregation
                            // filters are removed, as in the other compound branches.
                            filtersToPass = isOnlyAggregation ? localFilters : OnlyNonAggregationFilters(localFilters);

                            ArithmeticExpression argAE;
                            AggregationStructure aggS;
                            Process_Qry_arithmetic_expr(context.qry_arithmetic_expr()[0], filtersToPass, out argAE, out aggS, out anyTopLevelAggregation, ref referencesTo, ref translatableConstants);

                            // When transparent, the inner result and its aggregation structure are
                            // returned as they are, so "(sum(x))" still reports an aggregation.
                            // Otherwise the result is wrapped and its aggregation reset to None.
                            if (isOnlyAggregation)
                            {
                                arithmeticExpression = argAE;
                                aggStruct = aggS;
                            }
                            else
                            {
                                arithmeticExpression = new ArithmeticExpression(argAE);
                                aggStruct = new AggregationStructure(Aggregation.None);
                            }
                        }
                        else
                        {
                            // Reached when the context matches none of the operand, minus,
                            // operator or parenthesis shapes.
                            throw new Exception(GetInvalidExpressionMessage(context));
                        }
                    }
                    
                }
            }

            /// <summary>
            /// Maps MUL to "*" and DIV to "/". Each gets an arithmetic-operator token and a prolog
            /// form from getMultDivToken.
            /// </summary>
            private void Process_Qry_arithmetic_operator_higher_precedence([NotNull]QueryObjectParser.Qry_arithmetic_operator_higher_precedenceContext context, out Expression expression, out string prologExpression)
            {
                string operatorS;
                if (context.MUL() != null)
                {
                    operatorS = "*";
                    expression = new Expression(Token.ArithmeticOperator(operatorS), operatorS);
                    prologExpression = TokensHelper.getMultDivToken(operatorS);
                }
                else if (context.DIV() != null)
                {
                    operatorS = "/";
                    expression = new Expression(Token.ArithmeticOperator(operatorS), operatorS);
                    prologExpression = TokensHelper.getMultDivToken(operatorS);
                }
                else
                {
                    // When neither token is present the operator is empty: an empty Expression and
                    // an empty prolog string. No exception is thrown.
                    expression = new Expression();
                    prologExpression = "";
                }
            }

            /// <summary>
            /// Maps PLUS to "+" and MINUS to "-" in the same way, with the prolog form from
            /// getPlusMinusToken. Without either token it returns an empty expression and an empty
            /// prolog string.
            /// </summary>
            private void Process_Qry_arithmetic_operator_lower_precedence([NotNull]QueryObjectParser.Qry_arithmetic_operator_lower_precedenceContext context, out Expression expression, out string prologExpression)
            {
                string operatorS;
                if (context.PLUS() != null)
                {
                    operatorS = "+";
                    expression = new Expression(Token.ArithmeticOperator(operatorS), operatorS);
                    prologExpression = TokensHelper.getPlusMinusToken(operatorS);
                }
                else if (context.MINUS() != null)
                {
                    operatorS = "-";
                    expression = new Expression(Token.ArithmeticOperator(operatorS), operatorS);
                    prologExpression = TokensHelper.getPlusMinusToken(operatorS);
                }
                else
                {
                    expression = new Expression();
                    prologExpression = "";
                }
            }

            /// <summary>
            /// Dispatches on the operand kind and wraps the child's text, prolog and type in an
            /// ArithmeticExpression. Constants are marked Constant, attributes are marked
            /// Attribute, and function, method and property calls are marked Expression. All but
            /// attributes derive the database type from the GeneXus type. Only the aggregation
            /// branch receives localFilters and may return an aggregation.
            /// </summary>
            private void Process_Qry_arithmetic_operand([NotNull]QueryObjectParser.Qry_arithmetic_operandContext context, List<LocalFilter> localFilters,
                out ArithmeticExpression arithmeticExpression, out AggregationStructure aggStruct, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
            {
                if (context.qry_constant() != null)
                {
                    Expression argument;
                    string prologExpression;
                    GeneXusType gxType;
                    string prologExpressionForIN;
                    string defaultPicture;
                    bool isParameter;
                    // The constant's prolog form and default picture are reused directly. The
                    // IN-specific prolog and the parameter flag are not carried into the
                    // arithmetic expression.
                    Process_Qry_constant(context.qry_constant(), out argument, out prologExpression, out prologExpressionForIN, out gxType, out defaultPicture, out isParameter, ref referencesTo, ref translatableConstants);

                    arithmeticExpression = new ArithmeticExpression(argument, prologExpression, null, Aggregation.None, ArithmeticExpressionType.Constant,
                                                false, gxType, gxType.GeneXusTypeToEDBType(), defaultPicture);
                    aggStruct = new AggregationStructure(Aggregation.None);
                }
                else if (context.qry_function_call() != null)
                {
                    Expression argument;
                    string prologExpression;
                    GeneXusType gxType;
                    string defaultPicture;
                    TargetExpression targetExpression;
                    // The function's return type and picture come from Process_Qry_function_call,
                    // which throws on an unknown function or invalid arguments.
                    Process_Qry_function_call(context.qry_function_call(), out argument, out prologExpression, out gxType, out defaultPicture, out targetExpression, ref referencesTo, ref translatableConstants);

                    arithmeticExpression = new ArithmeticExpression(argument, prologExpression, null, Aggregation.None, ArithmeticExpressionType.Expression,
                                                false, gxType, gxType.GeneXusTypeToEDBType(), defaultPicture);
                    aggStruct = new AggregationStructure(Aggregation.None);
                }
                else if (context.qry_method_call() != null)
                {
                    Expression argument;
                    string prologExpression;
                    GeneXusType gxType;
                    string defaultPicture;
                    TargetExpression targetExpression;
                    Process_Qry_method_call(context.qry_method_call(), out argument, out prologExpression, out gxType, out defaultPicture, out targetExpression, ref referencesTo, ref translatableConstants);

                    arithmeticExpression = new ArithmeticExpression(argument, prologExpression, null, Aggregation.None, ArithmeticExpressionType.Expression,
                                                false, gxType, gxType.GeneXusTypeToEDBType(), defaultPicture);
                    aggStruct = new AggregationStructure(Aggregation.None);
                }
                else if (context.qry_property_call() != null)
                {
                    Expression argument;
                    string prologExpression;
                    GeneXusType gxType;
                    string defaultPicture;
                    Process_Qry_property_call(context.qry_property_call(), out argument, out prologExpression, out gxType, out defaultPicture);

                    arithmeticExpression = new ArithmeticExpression(argument, prologExpression, null, Aggregation.None, ArithmeticExpressionType.Expression,
                                                false, gxType, gxType.GeneXusTypeToEDBType(), defaultPicture);
                    aggStruct = new AggregationStructure(Aggregation.None);
                }
                else if (context.qry_aggregation_expr() != null)
                {
                    // The aggregation processor sets both outputs itself, so this is the one
                    // branch whose aggregation structure can be other than None.
                    Process_Qry_aggregation_expr(context.qry_aggregation_expr(), localFilters, out arithmeticExpression, out aggStruct, ref referencesTo, ref translatableConstants);
                }
                else if (context.qry_attribute_ref() != null)
                {
                    Expression argument;
                    string prologExpression;
                    GeneXusType gxType;
                    eDBType eDBType;
                    string defaultPicture;
                    bool isJoinKeyElement;
                    // Attributes supply their own database type and join-key flag instead of
                    // deriving them from the GeneXus type.
                    Process_Qry_attribute_ref(context.qry_attribute_ref(), out argument, out prologExpression, out gxType, out eDBType, out defaultPicture, out isJoinKeyElement, ref referencesTo);

                    // The join-key flag is passed through only here. Every other operand kind
                    // passes false.
                    arithmeticExpression = new ArithmeticExpression(argument, prologExpression, null, Aggregation.None, ArithmeticExpressionType.Attribute,
                                                isJoinKeyElement, gxType, eDBType, defaultPicture);
                    aggStruct = new AggregationStructure(Aggregation.None);
                }
                else
                {
                    // When no operand alternative is present, a default ArithmeticExpression with
                    // no aggregation is returned instead of throwing.
                    arithmeticExpression = new ArithmeticExpression();
                    aggStruct = new AggregationStructure(Aggregation.None);
                }
            }
            #endregion

            #region Constants
            /// <summary>
            /// Produces the display expression, the prolog form, a separate prolog form for use in
            /// IN lists, and the GeneXus type for each constant kind. The default picture is always
            /// derived from the final type at the end, including Undefined.
            /// </summary>
            private void Process_Qry_constant([NotNull]QueryObjectParser.Qry_constantContext context,
                out Expression expression, out string prologExpression, out string prologExpressionForIN, out GeneXusType gxType, out string defaultPicture, out bool isParameter, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
            {
                if (context.qry_number_constant() != null)
                {
                    Process_Qry_number_constant(context.qry_number_constant(), out expression, out prologExpression);
                    // For numbers, the IN-list form is the same as the normal prolog form. The
                    // same holds for every kind except translatable strings and parameters, which
                    // produce their own.
                    prologExpressionForIN = prologExpression;
                    int value;
                    // Integer vs Real is decided by whether the display text parses as an int.
                    // "42" gives Integer, "4.5" gives Real, and "3000000000" also gives Real
                    // because it overflows Int32.
                    if (int.TryParse(expression.StringExpression, out value))
                    {
                        gxType = GeneXusType.Integer;
                    }
                    else
                    {
                        gxType = GeneXusType.Real;
                    }
                    isParameter = false;
                }
                else if (context.qry_untranslatable_string_constant() != null)
                {
                    Process_Qry_untranslatable_string_constant(context.qry_untranslatable_string_constant(), out expression, out prologExpression);
                    prologExpressionForIN = prologExpression;
                    gxType = GeneXusType.Character;
                    isParameter = false;
                }
                else if (context.qry_translatable_string_constant() != null)
                {
                    // Translatable strings produce a distinct IN-list prolog and add to the shared
                    // translatable-constant list.
                    Process_Qry_translatable_string_constant(context.qry_translatable_string_constant(), out expression, out prologExpression, out prologExpressionForIN, ref translatableConstants);
                    gxType = GeneXusType.Character;
                    isParameter = false;
                }
                else if (context.qry_date_constant() != null)
                {
                    Process_Qry_date_constant(context.qry_date_constant(), out expression, out prologExpression);
                    prologExpressionForIN = prologExpression;
                    gxType = GeneXusType.Date;
                    isParameter = false;
                }
                else if (context.qry_datetime_constant() != null)
                {
                    Process_Qry_datetime_constant(context.qry_datetime_constant(), out expression, out prologExpression);
                    prologExpressionForIN = prologExpression;
                    gxType = GeneXusType.DateTime;
                    isParameter = false;
                }
                else if (context.qry_boolean_constant() != null)
                {
                    Process_Qry_boolean_constant(context.qry_boolean_constant(), out expression, out prologExpression);
                    prologExpressionForIN = prologExpression;
                    gxType = GeneXusType.Boolean;
                    isParameter = false;
                }
                else if (context.qry_parameter_ref() != null)
                {
                    bool isCollection;
                    string keyInProlog;
                    // The parameter supplies its own type and both prolog forms. Its prolog key is
                    // not used here.
                    Process_Qry_parameter_ref(context.qry_parameter_ref(), out expression, out prologExpression, out prologExpressionForIN, out gxType, out keyInProlog, out isCollection);
                    isParameter = true;
                    // A collection parameter cannot be used as a single constant value, so it
                    // throws QueryParamIsCollection with the parameter's display text.
                    if (isCollection)
                    {
                        throw new Exception(String.Format(Messages.QueryParamIsCollection, expression.StringExpression));
                    }
                }
                else if (context.qry_enumerated_domain_ref() != null)
                {
                    // Enumerated domain values get their type from the domain and record
                    // references in referencesTo.
                    Process_Qry_enumerated_domain_ref(context.qry_enumerated_domain_ref(), out expression, out prologExpression, out gxType, ref referencesTo);
                    prologExpressionForIN = prologExpression;
                    isParameter = false;
                }
                else
                {
                    // When no constant alternative is present, the result is an empty Expression
                    // typed Undefined, and no exception is thrown.
                    expression = new Expression();
                    prologExpression = "";
                    prologExpressionForIN = "";
                    gxType = GeneXusType.Undefined;
                    isParameter = false;
                }
                // Runs after every branch, so the picture always matches the final gxType.
                defaultPicture = DefaultGxTypePicture(gxType);
            }
            #endregion

            #region Function
            /// <summary>
            /// //Uses 'context.gx_identifier(), context.qry_arguments_list()'
            /// </summary>
            private void Process_Qry_function_call([NotNull]QueryObjectParser.Qry_function_callContext context,
                out Expression expression, out string prologExpression, out GeneXusType gxType, out string defaultPicture, out TargetExpression targetExpression, ref List<EntityKey> referencesTo, ref List<QueryTranslatableConstant> translatableConstants)
            {
                // Resolves the written function name with IsValidFunction, which also yields
                // gxFunctionName, the form used in all output. It then processes and validates the
                // arguments and builds the tokens, display string, prolog form, return type and
                // picture.
                string funcName;
                Process_Gx_identifier(context.gx_identifier(), out funcName);
                string gxFunctionName;
                // An unrecognised name throws InvalidFunction with the name as written.
                if (IsValidFunction(funcName, out gxFunctionName))
                {
                    List<Expression> arguments;
                    string argumentProlog;
                    string valueProlog;
                    List<GeneXusType> expectedTypes;
                    List<string> trnNames;
                    if (context.qry_arguments_list() != null)
                    {
                        List<string> targetExpressionsProlog;
                        // The argument list yields display expressions and, for each one, a prolog
                        // form. It also yields the expected types and transaction names that are
                        // used later for validation and typing.
                        Process_Qry_arguments_list(context.qry_arguments_list(), out arguments, out targetExpressionsProlog, out expectedTypes, out trnNames, ref referencesTo, ref translatableConstants);

                        argumentProlog = "";
                        // Despite its name, argumentProlog is the display text of the arguments.
                        // For example, arguments "a" and "b" give "a, b".
                        foreach (Expression argu in arguments)
                        {
                            argumentProlog += (argumentProlog == "" ? "" : ", ") + argu.StringExpression;
                        }
                        // Joins the prolog forms with the comma token wrapped in commas. Two
                        // arguments P1 and P2 give P1, then the comma token, then P2, separated by
                        // commas.
                        valueProlog = String.Join("," + TokensHelper.getCommaToken() + ",", targetExpressionsProlog);

                        // The target expression is built from the first argument only. It relies
                        // on targetExpressionsProlog having an entry for that argument.
                        if (arguments.Count > 0)
                        {
                            targetExpression = new TargetExpression(arguments[0].StringExpression, targetExpressionsProlog[0], targetExpressionsProlog[0],
                                                    new AggregationStructure(Aggregation.None), Aggregation.None, false);
                        }
                        else
                        {
                            targetExpression = new TargetExpression();
                        }
                    }
                    else
                    {
                        // With no argument list, every collection is empty and the target
                        // expression is a default instance. Validation still runs, so functions
                        // that need arguments can reject the call.
                        arguments = new List<Expression>();
                        argumentProlog = "";
                        valueProlog = "";
                        targetExpression = new TargetExpression();

                        expectedTypes = new List<GeneXusType>();
                        trnNames = new List<string>();
                    }

                    string errorDescription;
                    // Validation uses the canonical function name, the parsed arguments and their
                    // expected types. On failure it throws with the description it produced.
                    if (ValidateFunctionArguments(gxFunctionName, arguments, expectedTypes, out errorDescription))
                    {
                        // For example, function F with arguments a and b gives the display string
                        // "F(a, b)".
                        string stringExpression = gxFunctionName + "(" + argumentProlog + ")";

                        List<Token> outputTokens = Token.Join(Token.Function(gxFunctionName), Token.OpenParenthesis,
                                                                Expression.JoinTokensWithComma(arguments), Token.CloseParenthesis);
                        expression = new Expression(outputTokens, stringExpression);
                        // The prolog form is the function token, then the argument prologs if any,
                        // then the close-parenthesis token, all separated by commas. With no
                        // arguments only the function and close tokens remain.
                        prologExpression = TokensHelper.getFuncToken(gxFunctionName) + (valueProlog == "" ? "" : "," + valueProlog) + "," + TokensHelper.getCloseParToken();

                        // The return type and picture come from the function name together with
                        // the expected argument types and transaction names, not from the
                        // arguments' actual types.
                        GetFunctionTypeAndDefaultPicture(gxFunctionName, expectedTypes, trnNames, out gxType, out defaultPicture);
                    }
                    else
                    {
                        throw new Exception(errorDescription);
                    }
                }
                else
                {
                    throw new Exception(string.Format(Messages.InvalidFunction, funcName));
                }
            }
            #endregion
        }
    }
}
