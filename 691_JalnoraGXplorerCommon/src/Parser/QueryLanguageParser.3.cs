/*
 * Turns parsed query-language text into query element results, and defines the JSON-serializable
 * shapes used to describe functions and methods with their parameter and target types. An ANTLR
 * error strategy stops parsing at the first syntax error by throwing. The listener's exit handlers
 * act only on a root rule that matches the element's kind (data, filter or order). Each handler
 * calls Process_* helpers that walk the subrules, threading shared ref lists of subqueries, entity
 * references and translatable constants, and then packs the result into a PrologStructure and a
 * QueryElementParserResult. Where clauses become LocalFilter objects that the aggregation helpers
 * receive, and filters classified as other-with-aggregation are moved into the global filter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime.Misc;
using Jalnora.Common.Helpers;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using static Jalnora.GXplorer.Common.Parser.QueryObjectParser;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalnora.Common.Language;

namespace Jalnora.GXplorer.Common.Parser
{
    public partial class QueryLanguageParser
    {
        /// <summary>
        /// One parameter of a function or method definition. When read through Newtonsoft.Json it
        /// maps to the JSON keys Type, StrictCompare and Optional, and any key missing from the
        /// JSON keeps the field initializer's value.
        /// </summary>
        public class ParameterDefinition
        {
            #region Internal Members

            /// <summary>
            /// StringEnumConverter writes and reads this enum by its name rather than its numeric
            /// value, and it stays Undefined when the JSON omits Type.
            /// </summary>
            [JsonProperty(PropertyName = "Type")]
            [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public Jalnora.GXplorer.Common.Objects.GeneXusType GXType = Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined;

            /// <summary>
            /// Defaults to false when absent from the JSON.
            /// </summary>
            [JsonProperty(PropertyName = "StrictCompare")]
            public bool StrictCompare;

            /// <summary>
            /// Defaults to false, so a parameter counts as required unless the JSON sets Optional.
            /// </summary>
            [JsonProperty(PropertyName = "Optional")]
            public bool Optional;

            #endregion
        }

        /// <summary>
        /// Describes a callable function: its name, its return type, whether it returns a default
        /// picture, which argument is the main one, and its ordered parameter list.
        /// </summary>
        public class FunctionDefinition
        {
            #region Internal Members

            /// <summary>
            /// Starts as an empty string instead of null, so a definition without a Name key can
            /// still be compared or concatenated.
            /// </summary>
            [JsonProperty(PropertyName = "Name")]
            public string Name = "";

            /// <summary>
            /// Written and read by enum name because of StringEnumConverter, and it stays Undefined
            /// when absent.
            /// </summary>
            [JsonProperty(PropertyName = "ReturnType")]
            [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public Jalnora.GXplorer.Common.Objects.GeneXusType ReturnType = Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined;

            [JsonProperty(PropertyName = "ReturnDefaultPicture")]
            public bool ReturnDefaultPicture;

            /// <summary>
            /// Defaults to 1 when the JSON gives no MainArgumentIndex.
            /// </summary>
            [JsonProperty(PropertyName = "MainArgumentIndex")]
            public int MainArgumentIndex = 1;

            /// <summary>
            /// Starts as an empty list, so a definition whose JSON has no Parameters key has zero
            /// parameters rather than a null list.
            /// </summary>
            [JsonProperty(PropertyName = "Parameters")]
            public List<ParameterDefinition> Parameters = new List<ParameterDefinition>();

            #endregion
        }

        /// <summary>
        /// Type requirement for the object a method is called on, with the same strict-compare flag
        /// that ParameterDefinition has.
        /// </summary>
        public class MethodTarget
        {
            #region Internal Members

            [JsonProperty(PropertyName = "Type")]
            [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public Jalnora.GXplorer.Common.Objects.GeneXusType GXType = Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined;

            [JsonProperty(PropertyName = "StrictCompare")]
            public bool StrictCompare;

            #endregion
        }

        /// <summary>
        /// Describes a method. It adds four things to the function shape: the target it applies to,
        /// an optional equivalent GX function name, an optional Prolog function name, and a static
        /// flag.
        /// </summary>
        public class MethodDefinition
        {
            #region Internal Members

            [JsonProperty(PropertyName = "Name")]
            public string Name = "";

            [JsonProperty(PropertyName = "ReturnType")]
            [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public Jalnora.GXplorer.Common.Objects.GeneXusType ReturnType = Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined;

            [JsonProperty(PropertyName = "ReturnDefaultPicture")]
            public bool ReturnDefaultPicture;

            [JsonProperty(PropertyName = "HasGxEquivalentFunction")]
            public bool HasGxEquivalentFunction;

            /// <summary>
            /// Empty unless the JSON supplies it, and paired with the HasGxEquivalentFunction flag
            /// above.
            /// </summary>
            [JsonProperty(PropertyName = "GxEquivalentFunction")]
            public string GxEquivalentFunction = "";

            [JsonProperty(PropertyName = "MainArgumentIndex")]
            public int MainArgumentIndex = 1;

            /// <summary>
            /// Has no initializer, so it is null when the JSON has no Target key, and readers must
            /// allow for that.
            /// </summary>
            [JsonProperty(PropertyName = "Target")]
            public MethodTarget Target;

            [JsonProperty(PropertyName = "Parameters")]
            public List<ParameterDefinition> Parameters = new List<ParameterDefinition>();

            /// <summary>
            /// Flag paired with PrologFunction below, which stays an empty string unless the JSON
            /// sets it.
            /// </summary>
            [JsonProperty(PropertyName = "MethodAsPrologFunction")]
            public bool MethodAsPrologFunction;

            [JsonProperty(PropertyName = "PrologFunction")]
            public string PrologFunction = "";

            [JsonProperty(PropertyName = "IsStatic")]
            public bool IsStatic;

            #endregion
        }

        /// <summary>
        /// Replaces ANTLR's default error recovery, which resynchronizes and continues parsing.
        /// Here the first syntax error raises a plain Exception and parsing stops.
        /// </summary>
        public class DontRecoverErrorStrategy : DefaultErrorStrategy
        {
            /// <summary>
            /// Builds a readable message that gives the text before the offending token, then
            /// throws it with the RecognitionException as inner exception, so no recovery is
            /// attempted.
            /// </summary>
            public override void Recover(Antlr4.Runtime.Parser recognizer, RecognitionException e)
            {
                string errorMessage = GetInvalidExpressionMessage(e);
                throw new Exception(errorMessage, e);
            }

            /// <summary>
            /// Called when the current token does not match what the rule expects. Instead of
            /// inserting or deleting a single token, it wraps the mismatch at the current token in
            /// an InputMismatchException and throws.
            /// </summary>
            public override IToken RecoverInline(Antlr4.Runtime.Parser recognizer)
            {
                var exception = new Antlr4.Runtime.InputMismatchException(recognizer);

                throw new Exception(exception.Message, exception);
            }

            /// <summary>
            /// Takes the whole input text from index 0 up to the offending token's column. For a
            /// one-line expression such as "sum(Price" ending at column 9, invalidPosition is
            /// "sum(Price". It expects the exception's input stream to be a BufferedTokenStream.
            /// </summary>
            private string GetInvalidExpressionMessage(RecognitionException e)
            {
                string invalidPosition = ((BufferedTokenStream)e.InputStream).TokenSource.InputStream.ToString().Substring(0, e.OffendingToken.Column);
                IToken offendingToken = e.OffendingToken;
                // Reaching EOF means the expression stopped too early, so it gets the
                // end-of-expression message instead of the unexpected-token message that names the
                // token's text.
                if (offendingToken.Type == TokenConstants.EOF)
                {
                    return string.Format(Messages.UnexpectedEndOfExpression, invalidPosition);
                }
                else
                {
                    return string.Format(Messages.UnexpectedToken, offendingToken.Text, invalidPosition);
                }
            }
        }

        private partial class QueryElementListener : QueryObjectBaseListener
        {
            /// <summary>
            /// The element being parsed. Its IsFilter and IsOrderNode flags decide which of the
            /// three exit handlers fills Result.
            /// </summary>
            private readonly QueryElement m_element;
            /// <summary>
            /// Built once per listener from the element's target model, and shared by every
            /// PrologStructure this listener creates.
            /// </summary>
            private readonly TranslationContext m_translationContext;

            #region Constructors
            public QueryElementListener(QueryElement element)
            {
                this.m_element = element;
                m_translationContext = new TranslationContext(this.m_element.QueryStructurePart.Model.Environment.TargetModel);
            }
            #endregion //Constructors

            /// <summary>
            /// Stays null unless the root rule that matches the element's kind exits during the
            /// tree walk.
            /// </summary>
            public QueryElementParserResult Result { get; private set; }

            #region Public Methods
            /// <summary>
            /// Acts only on the outermost qry_data, the one with no parent, and only for elements
            /// that are neither filters nor order nodes. Nested qry_data contexts are ignored here.
            /// </summary>
            public override void ExitQry_data([NotNull] Qry_dataContext context)
            {
                if ((context.Parent == null) &&
                    (!this.m_element.IsFilter) &&
                    (!this.m_element.IsOrderNode))
                {
                    // Fresh accumulators for this parse. The helpers append to them by ref, and
                    // they end up in the PrologStructure and the result.
                    List<QueryTreeNode> augmentedSubqueries = new List<QueryTreeNode>();
                    List<EntityKey> referencesTo = new List<EntityKey>();
                    List<FilterOtherWithAgg> toGlobalFilters = new List<FilterOtherWithAgg>();
                    List<QueryTranslatableConstant> translatableConstants = new List<QueryTranslatableConstant>();

                    ArithmeticExpression arithmeticExpression;
                    AggregationStructure aggStruct;
                    bool anyTopLevelAggregation;
                    bool hasForEach;
                    Jalnora.GXplorer.Common.Objects.GeneXusType forEachType;
                    bool forEachIsEnuerated;
                    string forEachPrologExpression;
                    List<GXqueryWhere> gxQueryWhereList;

                    this.Process_Qry_data(context, out arithmeticExpression, out aggStruct, out anyTopLevelAggregation, out hasForEach, out forEachType, out forEachIsEnuerated, out forEachPrologExpression,
                        ref toGlobalFilters, out gxQueryWhereList, ref augmentedSubqueries, ref referencesTo, ref translatableConstants);

                    // Combines the expression, subqueries, constants, aggregation and global
                    // filters into one Prolog structure. The for-each Prolog text is added
                    // afterwards because MakePrologStructure does not receive it.
                    PrologStructure prologStructure = MakePrologStructure(arithmeticExpression, augmentedSubqueries, translatableConstants, aggStruct, ref toGlobalFilters, this.m_translationContext);
                    prologStructure.ForEachExpression = forEachPrologExpression;

                    // The element is flagged as a formula when the arithmetic expression is of
                    // type Expression rather than a plain operand. Its top-level attribute GUIDs
                    // are passed through, and the filter slot is null because this is a data
                    // element.
                    this.Result = new QueryElementParserResult(arithmeticExpression.Expression, prologStructure, arithmeticExpression.GXType,
                        arithmeticExpression.Type == ArithmeticExpressionType.Expression, aggStruct.Aggregation, anyTopLevelAggregation,
                        arithmeticExpression.DefaultPicture, arithmeticExpression.IsEnumerated, hasForEach, forEachType, forEachIsEnuerated, referencesTo, arithmeticExpression.TopLevelAttributeGuidsStr, null, gxQueryWhereList);
                }
            }

            /// <summary>
            /// Acts only on the outermost qry_filter, and only when the element is a filter.
            /// </summary>
            public override void ExitQry_filter([NotNull] Qry_filterContext context)
            {
                if ((context.Parent == null) && (this.m_element.IsFilter))
                {
                    List<QueryTreeNode> augmentedSubqueries = new List<QueryTreeNode>();
                    List<EntityKey> referencesTo = new List<EntityKey>();
                    List<QueryTranslatableConstant> translatableConstants = new List<QueryTranslatableConstant>();
                    Expression expression;
                    string prologExpression;
                    TargetExpression targetExpression;
                    GXqueryFilter gxQueryFilter;

                    // The knowledge-base object's Guid is passed down as the parent query id for
                    // any subqueries inside the filter.
                    this.Process_Qry_filter(context, this.m_element.QueryStructurePart.KBObject.Guid, out expression, out prologExpression, out targetExpression, out gxQueryFilter, 
                                            ref augmentedSubqueries, ref referencesTo, ref translatableConstants);

                    // If the expression has aggregation in the root it must be converted to a local filter including the aggregation.
                    if (targetExpression.AggStruct.Aggregation != Aggregation.None)
                    {
                        // The filter's own target expression becomes a single local filter.
                        // MakeItemAgg then rebuilds prologExpression around the root aggregation,
                        // with an empty inner string expression.
                        LocalFilter localFilter = new LocalFilter(targetExpression, prologExpression);
                        var localFilters = new List<LocalFilter>() { localFilter };

                        string stringExpressionOuter = localFilter.TargetExpression.StringExpression;
                        this.MakeItemAgg(localFilter.TargetExpression.InnerPrologExpression,
                                         localFilter.TargetExpression.InnerExpressionAggregation,
                                         localFilter.TargetExpression.AggStruct, stringExpressionOuter, "",
                                         localFilters, out prologExpression);
                    }

                    // Filters use the direct constructor with the collected subqueries rather than
                    // MakePrologStructure, so no global filters or aggregation structure are added
                    // here.
                    PrologStructure prologStructure = new PrologStructure(prologExpression, augmentedSubqueries, translatableConstants, this.m_translationContext);

                    // Filter results are always typed Boolean. They are never formulas or
                    // enumerated, never have a for-each, and carry an empty attribute GUID list,
                    // the GXqueryFilter, and no where list.
                    this.Result = new QueryElementParserResult(expression, prologStructure,
                                                            Jalnora.GXplorer.Common.Objects.GeneXusType.Boolean, false, targetExpression.AggStruct.Aggregation, targetExpression.AnyTopLevelAggregation, "",
                                                            false, false, Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined,
                                                            false, referencesTo, new List<string>(), gxQueryFilter, null);
                }
            }

          

            /// <summary>
            /// Acts only on the outermost qry_order, and only when the element is an order node.
            /// </summary>
            public override void ExitQry_order([NotNull] Qry_orderContext context)
            {
                if ((context.Parent == null) && (this.m_element.IsOrderNode))
                {
                    List<EntityKey> referencesTo = new List<EntityKey>();
                    List<QueryTranslatableConstant> translatableConstants = new List<QueryTranslatableConstant>();

                    Expression interExpression;
                    string prologExpression;
                    Jalnora.GXplorer.Common.Objects.GeneXusType gxType;
                    bool isEnumerated;
                    bool isFormula;
                    AggregationStructure aggStruct;

                    this.Process_Qry_order(context, out interExpression, out prologExpression, out gxType, out isFormula, out isEnumerated, out aggStruct, ref referencesTo, ref translatableConstants);

                    // An order expression contributes no subqueries, so it gets an empty list
                    // here.
                    PrologStructure prologStructure = new PrologStructure(prologExpression, new List<QueryTreeNode>(), translatableConstants, this.m_translationContext);

                    // For an order element, anyTopLevelAggregation is simply whether the
                    // expression's aggregation is something other than None.
                    Result = new QueryElementParserResult(interExpression, prologStructure,
                                                            gxType, isFormula, aggStruct.Aggregation, aggStruct.Aggregation != Aggregation.None, "",
                                                            isEnumerated, false, Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined,
                                                            false, referencesTo, new List<string>(), null, null);
                }
            }
            #endregion

            #region Private Methods

            #region ExitQry_data Helpers

            /// <summary>
            /// Handles a data expression: the advanced arithmetic expression, an optional for-each
            /// clause after it, and where-derived filters. It fills every out value, or throws when
            /// the arithmetic part is missing.
            /// </summary>
            internal void Process_Qry_data(
                [NotNull] Qry_dataContext context,
                out ArithmeticExpression arithmeticExpression,
                out AggregationStructure aggStruct,
                out bool anyTopLevelAggregation,
                out bool hasForEach,
                out GeneXusType forEachGxType,
                out bool forEachIsEnumerated,
                out string forEachPrologExpression,
                ref List<FilterOtherWithAgg> toGlobalFilters,
                out List<GXqueryWhere> gxQueryWhereList,
                ref List<QueryTreeNode> subqueries,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {

                if (context.qry_adv_arithmetic_expr() != null)
                {
                    // isWhereClause is true when the advanced arithmetic expression has no
                    // qry_cond_expression child. The same flag is passed to processing and then to
                    // Close.
                    bool isWhereClause = (context.qry_adv_arithmetic_expr().qry_cond_expression() == null);

                    Process_Qry_adv_arithmetic_expr(
                            context.qry_adv_arithmetic_expr(),
                            isWhereClause,
                            out arithmeticExpression,
                            out aggStruct,
                            out anyTopLevelAggregation,
                            ref toGlobalFilters,
                            out gxQueryWhereList,
                            ref subqueries,
                            ref referencesTo,
                            ref translatableConstants);

                    // Close runs before the for-each text is appended, so the closing step sees
                    // only the arithmetic expression. MakeItemAgg is passed in as the callback for
                    // building aggregated Prolog.
                    arithmeticExpression.Close(isWhereClause, aggStruct, MakeItemAgg);

                    if (context.qry_for_each_clause() != null)
                    {
                        Expression forEachExpression;

                        Process_Qry_for_each_clause(context.qry_for_each_clause(), out forEachExpression, out forEachPrologExpression, out forEachGxType, out forEachIsEnumerated, ref referencesTo, ref translatableConstants);

                        // The visible expression becomes, for example, "Sum(Price) for each
                        // Customer": one space and then the for-each clause's text and tokens.
                        arithmeticExpression.Expression.Append(" " + forEachExpression.StringExpression, forEachExpression.Tokens);
                        hasForEach = true;

                        
                        // The for-each Prolog term is wrapped in square brackets. The empty string
                        // is used when there is no for-each.
                        forEachPrologExpression = "[" + forEachPrologExpression + "]";
                    }
                    else
                    {
                        hasForEach = false;
                        forEachPrologExpression = "";
                        forEachGxType = Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined;
                        forEachIsEnumerated = false;
                    }
                }
                else
                {
                    // Out parameters need no values on this path because the method throws. The
                    // message comes from the context.
                    throw new Exception(GetInvalidExpressionMessage(context));
                }
            }
            
            /// <summary>
            /// Handles a filter made of one logical expression, optionally followed by "when" and a
            /// second logical expression. The target expression always comes from the first logical
            /// expression.
            /// </summary>
            internal void Process_Qry_filter(
                [NotNull] Qry_filterContext context,
                Guid parentQryId,
                out Expression expression,
                out string prologExpression,
                out TargetExpression targetExpression,
                out GXqueryFilter gxQueryFilter,
                ref List<QueryTreeNode> subqueries,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {

                // Works on the first logical expression, and the second one is read only when WHEN
                // is present.
                if (context.qry_logical_expr()[0] != null)
                {
                    Expression expression1;
                    string prologExpression1;

                    Process_Qry_logical_expr(context.qry_logical_expr()[0], parentQryId, out expression1, out prologExpression1,
                        out targetExpression, out gxQueryFilter, ref subqueries, ref referencesTo, ref translatableConstants);

                    if (context.WHEN() != null)
                    {
                        Expression expression2;
                        string prologExpression2;
                        TargetExpression targetExpression2;
                        GXqueryFilter gxQueryFilter2;

                        // The second expression's target expression and GX filter are collected
                        // into locals only. Only its text, tokens and Prolog text are combined
                        // below.
                        Process_Qry_logical_expr(context.qry_logical_expr()[1], parentQryId, out expression2, out prologExpression2,
                            out targetExpression2, out gxQueryFilter2, ref subqueries, ref referencesTo, ref translatableConstants);

                        // For example, "A > 1" and "B = 2" become "A > 1 when B = 2", with a When
                        // token between the two token lists.
                        string whenExpression12 = expression1.StringExpression + " when " + expression2.StringExpression;
                        var tokensWhen12 = Token.Join(expression1.Tokens, Token.When, expression2.Tokens);
                        expression = new Expression(tokensWhen12, whenExpression12);

                        // The Prolog form is the two Prolog texts joined by commas around the when
                        // token.
                        prologExpression = prologExpression1 + "," + TokensHelper.getWhenToken() + "," + prologExpression2;
                        // A when-filter replaces the first expression's GXqueryFilter with a new
                        // default GXqueryFilter.
                        gxQueryFilter = new GXqueryFilter();

                    }
                    else
                    {
                        expression = expression1;
                        prologExpression = prologExpression1;
                    }
                }
                else
                {
                    throw new Exception(GetInvalidExpressionMessage(context));
                }
            }

           

            /// <summary>
            /// Handles an order expression, which is a plain arithmetic expression. No where
            /// clauses are possible, so no local filters are passed.
            /// </summary>
            internal void Process_Qry_order(
                [NotNull] Qry_orderContext context,
                out Expression expression,
                out string prologExpression,
                out Jalnora.GXplorer.Common.Objects.GeneXusType gxType,
                out bool isFormula,
                out bool isEnumerated,
                out AggregationStructure aggStruct,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {

                if (context.qry_arithmetic_expr() != null)
                {
                    ArithmeticExpression arithmeticExpression;
                    bool anyTopLevelAggregation;
                    
                    Process_Qry_arithmetic_expr(
                        context.qry_arithmetic_expr(),
                        new List<LocalFilter>(),
                        out arithmeticExpression,
                        out aggStruct,
                        out anyTopLevelAggregation,
                        ref referencesTo,
                        ref translatableConstants);

                    gxType = arithmeticExpression.GXType;
                    isFormula = (arithmeticExpression.Type == ArithmeticExpressionType.Expression);
                    isEnumerated = arithmeticExpression.IsEnumerated;

                    // A non-aggregated expression is passed through MakeItemAgg with
                    // Aggregation.None to produce its Prolog form. An aggregated one keeps the
                    // Prolog text its aggregation processing already produced.
                    if( aggStruct.Aggregation == Aggregation.None)
                    {
                        MakeItemAgg(arithmeticExpression.PrologExpression,
                           Aggregation.None,
                            aggStruct, "", "", new List<LocalFilter>(), out prologExpression);
                    }
                    else 
                    prologExpression = arithmeticExpression.PrologExpression;

                    expression = arithmeticExpression.Expression;
                }
                else
                {
                    throw new Exception(GetInvalidExpressionMessage(context));
                }
            }

            #endregion //ExitQry_data Helpers
          

            #region ExitQry_data And Qry_filter Helpers

            /// <summary>
            /// Thin adapter that passes the conditional arithmetic expression and its where clauses
            /// to the shared MAIN routine.
            /// </summary>
            private void Process_Qry_cond_expression(
                [NotNull] Qry_cond_expressionContext context,
                Guid parentQryId,
                out ArithmeticExpression arithmeticExpression,
                out AggregationStructure aggStruct,
                out bool anyTopLevelAggregation,
                out Expression whereListExpression,
                out List<LocalFilter> localFilters,
                ref List<FilterOtherWithAgg> toGlobalFilters,
                out List<GXqueryWhere> gxQueryWhereList,
                ref List<QueryTreeNode> subqueries,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                Process_Qry_cond_expression_MAIN(
                        context.qry_cond_arithmetic_expr(),
                        context.qry_where_clause(),
                        parentQryId,
                        out arithmeticExpression,
                        out aggStruct,
                        out anyTopLevelAggregation,
                        out whereListExpression,
                        out localFilters,
                        ref toGlobalFilters,
                        out gxQueryWhereList,
                        ref subqueries,
                        ref referencesTo,
                        ref translatableConstants);
            }

           
            /// <summary>
            /// Shared routine for an arithmetic expression with where clauses. First every where
            /// clause becomes a local filter, then the expression is processed with those filters.
            /// Filters that need aggregation are then moved to toGlobalFilters, and when the
            /// expression has top-level aggregation the non-aggregated filters are dropped.
            /// </summary>
            private void Process_Qry_cond_expression_MAIN(
                [NotNull] ParserRuleContext arithmeticExpressionContext, //can be a 'qry_cond_arithmetic_exprContext' or a 'qry_arithmetic_exprContext'
                [NotNull] Qry_where_clauseContext[] whereClausesContext,
                Guid parentQryId,
                out ArithmeticExpression arithmeticExpression,
                out AggregationStructure aggStruct,
                out bool anyTopLevelAggregation,
                out Expression whereListExpression,
                out List<LocalFilter> localFilters,
                ref List<FilterOtherWithAgg> toGlobalFilters,
                out List<GXqueryWhere> gxQueryWhereList,
                ref List<QueryTreeNode> subqueries,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                // New lists are created on every call, so with no where clauses both come back
                // empty rather than null.
                localFilters = new List<LocalFilter>();
                gxQueryWhereList = new List<GXqueryWhere>();


                if (whereClausesContext != null)
                {

                    // Inner process of tables in the 'where' clause
                    string whereListExpressionStr = "";
                    List<Token> whereTokens = new List<Token>();
                    for (int i = 0; i < whereClausesContext.Length; i++)
                    {
                        Expression auxExpresion;
                        string auxPrologExpression;
                        TargetExpression auxTargetExpression;
                        GXqueryWhere auxGXqueryWhere;

                        Process_Qry_where_clause(whereClausesContext[i], parentQryId, out auxExpresion, out auxPrologExpression,
                            out auxTargetExpression, out auxGXqueryWhere, ref subqueries, ref referencesTo, ref translatableConstants);

                        // Each clause text gets a leading space. Two clauses give " where A > 1
                        // where B < 2", leading space included.
                        whereListExpressionStr += " " + auxExpresion.StringExpression;
                        whereTokens.AddRange(auxExpresion.Tokens);

                        // One LocalFilter and one GXqueryWhere are added per clause, in clause
                        // order, so the two lists line up by index.
                        localFilters.Add(new LocalFilter(auxTargetExpression, auxPrologExpression));
                        gxQueryWhereList.Add(auxGXqueryWhere);
                    }

                    whereListExpression = new Expression(whereTokens, whereListExpressionStr);
                }
                else
                {
                    whereListExpression = new Expression();
                }

                // The generic context is dispatched by its runtime type. Anything that is not a
                // Qry_cond_arithmetic_exprContext is cast to Qry_arithmetic_exprContext, and that
                // cast throws for any other type.
                if (arithmeticExpressionContext is Qry_cond_arithmetic_exprContext)
                {
                    Process_Qry_cond_arithmetic_expr(
                        (Qry_cond_arithmetic_exprContext)arithmeticExpressionContext,
                        localFilters,
                        out arithmeticExpression,
                        out aggStruct,
                        out anyTopLevelAggregation,
                        ref referencesTo,
                        ref translatableConstants);
                }
                else
                {
                    Process_Qry_arithmetic_expr(
                            (Qry_arithmetic_exprContext)arithmeticExpressionContext,
                            localFilters,
                            out arithmeticExpression,
                            out aggStruct,
                            out anyTopLevelAggregation,
                            ref referencesTo,
                            ref translatableConstants);
                }
                
                
                // Holds the aggregated Prolog items already promoted, so two filters that yield
                // the same item add only one global filter.
                List<string> addedCodeList = new List<string>();
                // Clasify filter with info collected from the previous sentences
                foreach (LocalFilter localFilter in localFilters)
                {
                    // A filter classified as OtherWithAggregation is turned into its own
                    // aggregated item with Aggregation.None as the inner aggregation and itself as
                    // the only local filter. Insert(0) places each new item ahead of existing
                    // global filters, so filters A then B end up in the order B, A.
                    if (GetFilterType(localFilter, arithmeticExpression.Expression.StringExpression, arithmeticExpression.InnerStringExpression) == FilterType.OtherWithAggregation)
                    {
                        var localFilters1 = new List<LocalFilter>() { localFilter };
                        string item;
                        MakeItemAgg(localFilter.TargetExpression.InnerPrologExpression, Aggregation.None, localFilter.TargetExpression.AggStruct,
                            localFilter.TargetExpression.StringExpression, "", localFilters1, out item);
                        if (!addedCodeList.Contains(item))
                        {
                            addedCodeList.Add(item);
                            FilterOtherWithAgg filter = new FilterOtherWithAgg(m_element.Id, item);
                            toGlobalFilters.Insert(0, filter);
                        }
                    }
                }


                if (anyTopLevelAggregation)
                {
                    // Iterates backwards so that RemoveAt does not shift indices the loop has not
                    // visited yet. This changes only the list returned to the caller, because the
                    // arithmetic expression above already received the filters.
                    for (int i = localFilters.Count - 1; i >= 0; i--)
                    {
                        LocalFilter localFilter = localFilters[i];
                        FilterType localFilterType = GetFilterType(localFilter, arithmeticExpression.Expression.StringExpression, arithmeticExpression.InnerStringExpression);
                        if ((localFilterType == FilterType.SelfNoAggregation) || (localFilterType == FilterType.OtherNoAggregation))
                        {
                            localFilters.RemoveAt(i);
                        }
                    }
                }
            }

            /// <summary>
            /// Builds one aggregation such as SUM, AVG, CNT, MAX or MIN over an inner arithmetic
            /// expression, with optional by, weighted by and defined by clauses. The result is a
            /// single ArithmeticExpression of type Expression whose Prolog text comes from
            /// MakeItemAgg.
            /// </summary>
            private void Process_Qry_aggregation_expr(
                [NotNull] Qry_aggregation_exprContext context,
                List<LocalFilter> localFilters,
                out ArithmeticExpression arithmeticExpression,
                out AggregationStructure aggStruct,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                ArithmeticExpression arithmeticExpression1;

                bool anyTopLevelAggregation;

                // The inner expression is processed first, with the same local filters, and its
                // type and picture feed the choices below.
                Process_Qry_arithmetic_expr(context.qry_arithmetic_expr(), localFilters, out arithmeticExpression1, out aggStruct,
                    out anyTopLevelAggregation, ref referencesTo, ref translatableConstants);

                // Clause strings and expressions start empty, so the text and token concatenation
                // below works when a clause is absent.
                List<Attribute> byAttributes = new List<Attribute>();
                string byStringExpr = "";
                string weightStringExpr = "";
                string definedBy="";
                Expression byExpression = new Expression();
                Expression weightExpression = new Expression();
                Expression definedByExpression = new Expression();

                GeneXusType gxType;
                string defaultPicture;
                
                // SUM and, further down, MAX and MIN keep the inner expression's type and default
                // picture.
                if (context.SUM() != null)
                {
                    aggStruct = new AggregationStructure(Aggregation.Sum);
                    gxType = arithmeticExpression1.GXType;
                    defaultPicture = arithmeticExpression1.DefaultPicture;
                }
                else
                {
                    // An average is always typed Real with the Real picture, whatever the type of
                    // its input.
                    if (context.AVG() != null)
                    {
                        aggStruct = new AggregationStructure(Aggregation.Average);

                        if (context.qry_weighted_by_clause() != null)
                        {
                            // The weight's first attribute, or null if it has none, is stored on
                            // the aggregation structure, and the clause text gets a leading space.
                            Process_Qry_weighted_by_clause(context.qry_weighted_by_clause(), out weightExpression, out Attribute weightedByAttribute, ref referencesTo, ref translatableConstants);

                            weightStringExpr = " " + weightExpression.StringExpression;
                            aggStruct.WeightedByAttribute = weightedByAttribute;
                        }


                        gxType = Jalnora.GXplorer.Common.Objects.GeneXusType.Real;
                        defaultPicture = DefaultPictures.Real;
                    }
                    else if (context.CNT() != null)
                    {
                        // A count is always typed Integer. An optional defined by clause supplies
                        // its attribute list.
                        aggStruct = new AggregationStructure(Aggregation.Count);

                        if (context.qry_defined_by_clause() != null)
                        {
                            Process_Qry_defined_by_clause(context.qry_defined_by_clause(), out definedByExpression, out List<Attribute> definedByAttr, ref referencesTo, ref translatableConstants);

                            definedBy = " "+ definedByExpression.StringExpression;
                            aggStruct.DefinedByAttributes = definedByAttr;
                        }

                        gxType = Jalnora.GXplorer.Common.Objects.GeneXusType.Integer;
                        defaultPicture = DefaultPictures.Integer;
                    }
                    else if (context.MAX() != null)
                    {
                        aggStruct = new AggregationStructure(Aggregation.Max);
                        gxType = arithmeticExpression1.GXType;
                        defaultPicture = arithmeticExpression1.DefaultPicture;
                    }
                    else if (context.MIN() != null)
                    {
                        aggStruct = new AggregationStructure(Aggregation.Min);
                        gxType = arithmeticExpression1.GXType;
                        defaultPicture = arithmeticExpression1.DefaultPicture;
                    }
                    else
                    {
                        // When no aggregation keyword is present, the result is Aggregation.None
                        // with Undefined type and an empty picture.
                        gxType = Jalnora.GXplorer.Common.Objects.GeneXusType.Undefined;
                        aggStruct = new AggregationStructure(Aggregation.None);
                        defaultPicture = "";
                    }

                    // Reached only when SUM is absent. The by clause's attributes are attached to
                    // whichever aggregation structure the branch above chose, including None.
                    if (context.qry_by_clause() != null)
                    {
                        
                        Process_Qry_by_clause(context.qry_by_clause(), out byExpression, out byAttributes, ref referencesTo, ref translatableConstants);
                        byStringExpr = " " + byExpression.StringExpression;
                        aggStruct.ByAttributes = byAttributes;
                    }
                }

               
                // When the inner expression is neither Integer nor Real, any aggregation other
                // than Count or None is replaced by Count. For example, MAX over a Character or
                // Date attribute yields an Integer count.
                if ((arithmeticExpression1.GXType != Jalnora.GXplorer.Common.Objects.GeneXusType.Integer) &&
                      (arithmeticExpression1.GXType != Jalnora.GXplorer.Common.Objects.GeneXusType.Real) &&

                      (aggStruct.Aggregation != Aggregation.Count) &&
                        (aggStruct.Aggregation != Aggregation.None))
                {
                    // The new structure carries only the by attributes. Any weighted-by attribute
                    // set earlier is not carried onto it.
                    aggStruct = new AggregationStructure(Aggregation.Count);

                    aggStruct.ByAttributes = byAttributes;

                    gxType = Jalnora.GXplorer.Common.Objects.GeneXusType.Integer;
                    defaultPicture = DefaultPictures.Integer;

                }

                // Display text uses the enum member name of the final aggregation, so a coerced
                // MAX shows as Count. For example, Sum over Price by Customer gives "Sum(Price) by
                // Customer".
                string stringExpression = Enum.GetName(typeof(Aggregation), aggStruct.Aggregation) + "(" + arithmeticExpression1.Expression.StringExpression + ")" + byStringExpr+ weightStringExpr + definedBy;

                var tokens = Token.Join(Token.Aggregation(aggStruct.Aggregation), Token.OpenParenthesis, arithmeticExpression1.Expression.Tokens, Token.CloseParenthesis, byExpression.Tokens, weightExpression.Tokens, definedByExpression.Tokens);
                var expression = new Expression(tokens, stringExpression);

                // Add extra code from global filters with aggregation and where conditions with aggregation
                string prologExpressionAgg = arithmeticExpression1.PrologExpression;
                // prologExpressionAgg is both input and output. MakeItemAgg receives the inner
                // aggregation, the outer structure, the outer and inner texts and the local
                // filters, and replaces the Prolog text.
                this.MakeItemAgg(prologExpressionAgg, arithmeticExpression1.Aggregation, aggStruct, stringExpression, arithmeticExpression1.Expression.StringExpression, localFilters, out prologExpressionAgg);

                // The aggregated result is always of type Expression and wraps the inner
                // expression. Its EDB type is derived from the final GX type.
                arithmeticExpression = new ArithmeticExpression(expression, prologExpressionAgg, arithmeticExpression1, aggStruct.Aggregation, ArithmeticExpressionType.Expression, false, gxType, GenericHelper.GeneXusTypeToEDBType(gxType), defaultPicture);
            }

            #endregion //ExitQry_data And Qry_filter Helpers

            #region ExitQry_data Helpers

            /// <summary>
            /// Wraps a nested filter as one where clause. The display text gets the where keyword,
            /// while the GXqueryWhere holds only the filter's tokens.
            /// </summary>
            private void Process_Qry_where_clause(
                [NotNull] Qry_where_clauseContext context,
                Guid parentQryId,
                out Expression expression,
                out string prologExpression,
                out TargetExpression targetExpression,
                out GXqueryWhere gxQueryWhere,
                ref List<QueryTreeNode> subqueries,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                Expression auxExpresion;
                string auxPrologExpression;
                GXqueryFilter gxQueryFilter;

                Process_Qry_filter(context.qry_filter(), parentQryId, out auxExpresion, out auxPrologExpression,
                    out targetExpression, out gxQueryFilter, ref subqueries, ref referencesTo, ref translatableConstants);

                // For example, the filter "A > 1" becomes "where A > 1", and the Where token goes
                // in front of the filter tokens.
                string whereStringExpressionStr = "where " + auxExpresion.StringExpression;
                var whereTokens = Token.Join(Token.Where, auxExpresion.Tokens);

                expression = new Expression(whereTokens, whereStringExpressionStr);
                prologExpression = auxPrologExpression;
                gxQueryWhere =  new GXqueryWhere(auxExpresion.Tokens);
            }


            /// <summary>
            /// Builds the by clause of an aggregation from its argument list. The attributes found
            /// in the argument expressions become the grouping attributes.
            /// </summary>
            private void Process_Qry_by_clause(
                [NotNull] Qry_by_clauseContext context,
                out Expression expression,
                out List<Attribute> byAttributes,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                List<Expression> byExpressions;
                List<string> byPrologExpressions;
                List<GeneXusType> byGXTypes;
                List<string> byDefaultPictures;

               
                Process_Qry_arguments_list(context.qry_arguments_list(), out byExpressions, out byPrologExpressions, out byGXTypes, out byDefaultPictures, ref referencesTo, ref translatableConstants);

                string byStringExpr = "";
                foreach (Expression e in byExpressions)
                {
                    // A comma and space go only between items, so "Country" and "City" become
                    // "Country, City".
                    byStringExpr += (byStringExpr == "" ? "" : ", ") + e.StringExpression;
                }

                byAttributes = GetAttributesFromExpressions(byExpressions);

                var expressionStr = "by " + byStringExpr;

                var tokens = Token.Join(Token.By, Expression.JoinTokensWithComma(byExpressions));
                expression = new Expression(tokens, expressionStr);
            }

            /// <summary>
            /// Same construction as the by clause, but with the defined by keyword. The attributes
            /// found in the arguments become the count's defined-by attributes.
            /// </summary>
            private void Process_Qry_defined_by_clause(
                [NotNull] Qry_defined_by_clauseContext context,
                out Expression expression,
                out List<Attribute> definedByAttributes,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                List<Expression> byExpressions;
                List<string> byPrologExpressions;
                List<GeneXusType> byGXTypes;
                List<string> byDefaultPictures;


                Process_Qry_arguments_list(context.qry_arguments_list(), out byExpressions, out byPrologExpressions, out byGXTypes, out byDefaultPictures, ref referencesTo, ref translatableConstants);

                string byStringExpr = "";
                foreach (Expression e in byExpressions)
                {
                    byStringExpr += (byStringExpr == "" ? "" : ", ") + e.StringExpression;
                }

                definedByAttributes = GetAttributesFromExpressions(byExpressions);

                // For example, arguments "Customer" and "Product" give "defined by Customer,
                // Product".
                var expressionStr = "defined by " + byStringExpr;

                var tokens = Token.Join(Token.DefinedBy, Expression.JoinTokensWithComma(byExpressions));
                expression = new Expression(tokens, expressionStr);
            }



            /// <summary>
            /// Builds the weighted by clause of an average from one argument. It returns the first
            /// attribute found in the argument, or null, and throws when the argument is not
            /// numeric.
            /// </summary>
            private void Process_Qry_weighted_by_clause(
                [NotNull] Qry_weighted_by_clauseContext context,
                out Expression expression,
                out Attribute weightedByAttribute,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                Expression weightedExpression;
                Jalnora.GXplorer.Common.Objects.GeneXusType weightedGXType;
                string weightedDefaulPicture;
                string weightedPrologExpression;
                bool isAttributeAdHoc;

                Process_Qry_argument(context.qry_argument(), out weightedExpression, out weightedPrologExpression, out weightedGXType, out weightedDefaulPicture, out isAttributeAdHoc, ref referencesTo, ref translatableConstants);
                List<Attribute> attList = GetAttributesFromExpression(weightedExpression);
                weightedByAttribute = (attList.Count > 0) ? attList[0] : null;

                // Only Integer or Real weights are accepted. Any other type raises
                // NotNumericAttribute with the argument's text.
                if ((weightedGXType == GeneXusType.Integer) || (weightedGXType == GeneXusType.Real))
                {
                    var expressionStr = "weighted by " + weightedExpression.StringExpression;
                    

                    var tokens = Token.Join(Token.WeightedBy, weightedExpression.Tokens);
                    expression = new Expression(tokens, expressionStr);
                }
                else
                {
                    throw new Exception(String.Format(Messages.NotNumericAttribute, weightedExpression.StringExpression));
                }
            }

            #endregion //ExitQry_data Helpers

            #region ExitQry_data And Qry_filter Helpers

            /// <summary>
            /// Builds the for-each clause from one argument. It returns its display text with the
            /// for each keyword, the argument's Prolog text unchanged, its type, and whether it is
            /// enumerated.
            /// </summary>
            private void Process_Qry_for_each_clause(
                [NotNull] Qry_for_each_clauseContext context,
                out Expression expression,
                out string prologExpression,
                out Jalnora.GXplorer.Common.Objects.GeneXusType gxType,
                out bool isEnumerated,
                ref List<EntityKey> referencesTo,
                ref List<QueryTranslatableConstant> translatableConstants)
            {
                Expression forEachExpression;
                string forEachPrologExpression;
                Jalnora.GXplorer.Common.Objects.GeneXusType forEachGXType;
                string forEachDefaulPicture;
                bool forEachIsEnumerated;

                Process_Qry_argument(context.qry_argument(), out forEachExpression, out forEachPrologExpression, out forEachGXType, out forEachDefaulPicture, out forEachIsEnumerated, ref referencesTo, ref translatableConstants);

                // For example, the argument "Customer" becomes "for each Customer", and the
                // ForEach token goes in front of the argument's tokens.
                var expressionStr = "for each " + forEachExpression.StringExpression;

                var tokens = Token.Join( Token.ForEach, forEachExpression.Tokens);
                expression = new Expression(tokens, expressionStr);
                prologExpression = forEachPrologExpression;
                gxType = forEachGXType;
                isEnumerated = forEachIsEnumerated;
            }

            #endregion //ExitQry_data And Qry_filter Helpers
            #endregion //Private Methods
        }
    }
}
