/*
 * Models one node of a query structure: an ordinary selected element, a filter or an order-by
 * node. Its text expression is parsed into tokens, a data type, aggregation flags and a prolog
 * structure. Assigning Expression runs the parser and copies every result field, while
 * TrySetExpression records a parse failure in Error instead of throwing. The prolog structure is
 * later turned into back-end expressions, aliases, filters and order clauses. Scalar settings live
 * in the inherited property bag under string keys. Import, Serialize and Deserialize each branch
 * on QueryStructurePart.VersionInfo: below 3 they handle per-attribute fields, from 3 up they
 * persist only the JSON token list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Drawing.Design;
using System.ComponentModel;
using System.Linq;

using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using GeneXus.Utils;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.Udm.Framework;


namespace Jalnora.GXplorer.Common.Parts
{
    /// <summary>
    /// Persisted under the element name "QueryElement". The property-bag values read and written
    /// through GetPropertyValue and SetPropertyValue are tied to the definition named in the second
    /// attribute.
    /// </summary>
    [KmwElement (Name = "QueryElement"),
    ObjectPropertyDefinitionAttribute("QueryElementPropertiesObject", "Gxplorer_CommonDefinition.xml")]
	public class QueryElement : PropertiesObject, INotifyPropertyValueChanged
	{
        /// <summary>
        /// Owning structure, assigned once in the constructor. It supplies the Model for attribute
        /// lookups and the VersionInfo that selects a persistence format. It is also handed to
        /// every child object created here: ranges, filter groups, nested elements and values.
        /// </summary>
        private readonly QueryStructurePart m_Structure;

        /// <summary>
        /// Holds the text produced by the parser (the Expression setter stores
        /// result.Expression.StringExpression), so it can differ from the text that was assigned.
        /// </summary>
        private string m_expression = "";
        /// <summary>
        /// Parsed form of the expression. For version 3 and later this list, serialized as JSON, is
        /// the only persisted form of the expression.
        /// </summary>
        private List<Jalnora.GXplorer.Common.Parser.Token> m_expressionTokens = new List<Jalnora.GXplorer.Common.Parser.Token>();
        private GeneXusType m_gxType = GeneXusType.Undefined;
        private string m_defaultPicture = "";

        /// <summary>
        /// Each of these four sub-objects is built in the constructor with a reference back to this
        /// element, and can be replaced whole through its property setter.
        /// </summary>
        private QueryElementFormat m_format;
        private QueryElementActions m_actions;
        private QueryElementAnalytics m_analytics;
        private QueryElementGrouping m_grouping;

        /// <summary>
        /// Replaced on every successful parse. A failed TrySetExpression leaves the previous list
        /// in place.
        /// </summary>
        private List<EntityKey> m_referencesTo = new List<EntityKey>();

        /// <summary>
        /// Stays null until Expression or TrySetExpression has run. IsClientSideFormula,
        /// ClientSideFormulaItems, TranslatableConstants and the prolog* methods all dereference
        /// it, so one of those two must run first.
        /// </summary>
        private PrologStructure m_prologStructure;
        private bool m_isFormula = false;
        /// <summary>
        /// Raw aggregation as parsed. The public Aggregation property can report a different value
        /// when Percentage is on.
        /// </summary>
        private Aggregation m_aggregation = Aggregation.None;
        private bool m_anyTopLevelAggregation = false;

        private bool m_isEnumerated = false;

        /// <summary>
        /// Parse results for a for-each clause in the expression. ForEachGXType reads the last two.
        /// </summary>
        private bool m_hasForEach = false;
        private bool m_forEachIsEnumerated = false;
        private GeneXusType m_forEachGxType = GeneXusType.Undefined;

        /// <summary>
        /// A new Guid is generated for every construction, so clones and deserialized copies never
        /// share an Id. ToBEFilter tags its filter with it.
        /// </summary>
        private readonly Guid m_Id = Guid.NewGuid();

        /// <summary>
        /// This field and the ones down to m_filtergroup hold the version-below-3 description of
        /// the element. ConvertVersion2ToVersion3 clears them once the expression has been rebuilt.
        /// </summary>
        private IList<Jalnora.Elderen.Common.Objects.Attribute> m_aggregatedby = new List<Jalnora.Elderen.Common.Objects.Attribute>();
        private Jalnora.Elderen.Common.Objects.Attribute m_attribute;
        private QueryElement m_aggregatedQueryElement;
        private IList<object> m_filterlistvalues = new List<object>();
        /// <summary>
        /// Defaults to true. It is written and read back as the IsIN attribute of the
        /// FilterListValue element.
        /// </summary>
        private bool m_filterlistvaluesin = true;
        private QueryElement m_parent;
        private QueryRangeCollection m_filterranges;
        private QueryFilterGroup m_filtergroup;

        /// <summary>
        /// Parser outputs. GXqueryFilter exposes the first only for filters, and GXqueryWhereList
        /// exposes the second only for ordinary elements.
        /// </summary>
        private GXqueryFilter m_gxQueryFilter;
        private List<GXqueryWhere> m_gxQueryWhereList;

        /// <summary>
        /// Empty means valid (see IsValid). Only a failed TrySetExpression sets it, and every
        /// successful Expression assignment clears it.
        /// </summary>
        public string Error { get; private set; } = "";

        public QueryElement(QueryStructurePart structure) : this(structure, QueryElementType.Element)
        {
        }

        /// <summary>
        /// The sub-objects need the back-reference, so they are created before anything else.
        /// IsFilter and IsOrderNode are derived from the element type, so any other type leaves
        /// both false.
        /// </summary>
        public QueryElement(QueryStructurePart structure, QueryElementType elementType)
        {
            m_Structure = structure;
            m_filterranges = new QueryRangeCollection(m_Structure);
            m_format = new QueryElementFormat(this);
            m_actions = new QueryElementActions(this);
            m_analytics = new QueryElementAnalytics(this);
            m_grouping = new QueryElementGrouping(this);

            IsFilter = elementType == QueryElementType.Filter;
            IsOrderNode = elementType == QueryElementType.OrderBy;
        }

        /// <summary>
        /// The type flags are set by the chained constructor before the parse, and this order
        /// matters because the Expression setter reads them. A parse error here propagates to the
        /// caller rather than being recorded in Error.
        /// </summary>
        public QueryElement(QueryStructurePart structure, QueryElementType elementType, string expression) : this(structure, elementType)
        {
            Expression = expression;
        }

        public Guid Id
        {
            get { return m_Id; }
        }

        public QueryStructurePart QueryStructurePart
        {
            get
            {
                return m_Structure;
            }
        }


        /// <summary>
        /// Null until an import or Deserialize of the version-below-3 format creates one.
        /// </summary>
        [KmwElement]
        public QueryFilterGroup FilterGroup
        {
            get
            {
                return m_filtergroup;
            }
            set
            {
                m_filtergroup = value;
            }
        }

        /// <summary>
        /// Assigning null is ignored, so the list stays the initial empty one or whatever non-null
        /// list was last assigned.
        /// </summary>
        [KmwCollection]
        public IList<Jalnora.Elderen.Common.Objects.Attribute> AggregatedBy
        {
            get
            {
                return m_aggregatedby;
            }
            set
            {
                if (value != null)
                {
                    m_aggregatedby = value;
                }
            }
        }

        /// <summary>
        /// While the stored property is still at its default, the value is derived from
        /// AggregationType: true for Count, false for Sum or Average. After an explicit set, the
        /// stored boolean wins.
        /// </summary>
        [KmwElement(Type = KmwElementType.Attribute)]
        public bool AggregatedByIsDefinedBy
        {
            get
            {
                Property prop = GetProperty("QueryElementAggregatedByIsDefinedBy");
                if (prop.IsDefault)
                {
                    return AggregationType == QueryElementAggregationType.Count;
                }

                return (bool)prop.Value;

            }
            set { SetPropertyValue("QueryElementAggregatedByIsDefinedBy", value); }
        }

        /// <summary>
        /// A non-null value also gets this element as its Parent. Null is ignored, so the link
        /// cannot be cleared through this setter; ConvertVersion2ToVersion3 clears the field
        /// directly.
        /// </summary>
        [KmwElement]
        public QueryElement AggregatedQueryElement
        {
            get
            {
                return m_aggregatedQueryElement;
            }
            set
            {
                if (value != null)
                {
                    m_aggregatedQueryElement = value;
                    value.Parent = this;
                }
            }
        }


        /// <summary>
        /// Null assignments are ignored. Within this class it is only set by the
        /// AggregatedQueryElement setter.
        /// </summary>
        public QueryElement Parent
        {
            get
            {
                return m_parent;
            }
            set
            {
                if (value != null)
                {
                    m_parent = value;
                }
            }
        }

        /// <summary>
        /// Null is ignored, so the constructor-created collection is replaced only by another
        /// non-null one.
        /// </summary>
        [KmwElement]
        public QueryRangeCollection FilterRanges
        {
            get
            {
                return m_filterranges;
            }
            set
            {
                if (value != null)
                {
                    m_filterranges = value;
                }
            }
        }


        [KmwElement(Type = KmwElementType.Attribute)]
        public string Name
        {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue("Name", value); }
        }


        [KmwElement(Type = KmwElementType.Attribute)]
        public string Description
        {
            get { return GetPropertyValue<string>("Description"); }
            set { SetPropertyValue("Description", value); }
        }

        /// <summary>
        /// The setter parses value with a fresh parser bound to the owning structure. For ordinary
        /// elements it lets RecheckClientSideFormula rewrite the parse result, then copies every
        /// result field. If parsing throws, no field is touched and Error keeps its previous value,
        /// because all assignments come after the parse.
        /// </summary>
        [KmwElement(Type = KmwElementType.Element)]
        public string Expression
        {
            get { return m_expression; }
            set
            {
                QueryLanguageParser parser = new QueryLanguageParser(this.QueryStructurePart);
                QueryElementParserResult result = parser.ParseQueryElement(this, value);

                // Filters and order nodes skip the rewrite, which is why the constructor sets
                // IsFilter and IsOrderNode before assigning the expression.
                if (!IsFilter && !IsOrderNode)  //check client side formulas with aggregation not at top-level
                    RecheckClientSideFormula(parser, result);

                m_expression = result.Expression.StringExpression; //reconvert in case there was a change in the client side formula
                m_expressionTokens = result.Expression.Tokens;
                m_prologStructure = result.PrologStructure;

                m_gxType = result.GxType;
                m_isFormula = result.IsFormula;
                m_aggregation = result.Aggregation;
                m_anyTopLevelAggregation = result.AnyTopLevelAggregation;
                m_defaultPicture = result.DefaultPicture;

                m_isEnumerated = result.IsEnumerated;

                m_hasForEach = result.HasForEach;
                m_forEachGxType = result.ForEachGxType;
                m_forEachIsEnumerated = result.ForEachIsEnumerated;

                m_referencesTo = result.ReferencesTo;
                m_gxQueryFilter = result.GXqueryFilter;
                m_gxQueryWhereList = result.GXqueryWhereList;
                // Cleared last, so a successful re-parse marks a previously failed element as
                // valid again.
                Error = "";
            }
        }

        /// <summary>
        /// Returns false instead of throwing. On failure the raw text is kept, tokens are emptied
        /// and the exception message goes to Error. An empty prolog structure is installed so
        /// members that read it keep working. Type, aggregation, references and the other
        /// parse-derived fields keep whatever values they had before.
        /// </summary>
        internal bool TrySetExpression(string expression)
        {
            try
            {
                Expression = expression;
                return true;
            }
            catch (Exception e)
            {
                // Keeping the unparsed text lets the element still show the expression it was
                // given even though IsValid is now false.
                m_expression = expression;
                m_expressionTokens = new List<Jalnora.GXplorer.Common.Parser.Token>();
                Error = e.Message;
                // Built from an empty string, empty node and constant lists and a null last
                // argument, so later prolog calls yield an empty expression and add no subqueries
                // or constants.
                m_prologStructure = new PrologStructure("", new List<QueryTreeNode>(), new List<QueryTranslatableConstant>() , null);
                return false;
            }
        }

        /// <summary>
        /// Inlines the client-side formulas of referenced formula attributes into parentResult.
        /// Each top-level attribute GUID is resolved, and unresolvable ones are skipped. If none is
        /// a non-redundant formula, nothing changes. Otherwise each attribute's formula, or its
        /// bare name, is parsed and rechecked recursively, and if any of them turned out
        /// client-side the parent's ClientSideFormula and ClientSideFormulaItems are rebuilt.
        /// </summary>
        private void RecheckClientSideFormula(QueryLanguageParser parser, QueryElementParserResult parentResult)
        {
            List<Jalnora.Elderen.Common.Objects.Attribute> atts = new List<Jalnora.Elderen.Common.Objects.Attribute>();
            bool anyFormula = false;
            foreach (string attGuidStr in parentResult.TopLevelAttributeGuidsStr)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = GenericHelper.GetAttribute(QueryStructurePart.Model, attGuidStr);
                if (att != null)
                {
                    atts.Add(att);

                    if (IsAttFormula(att))
                        anyFormula = true;
                }
            }
            // With no formula attribute there is nothing to inline, and parentResult is returned
            // untouched.
            if (anyFormula)
            {
                //check info for formulas found
                bool ok = true;
                bool any_formulaClientSide = false;
                List<QueryElementParserResult> formulaParserResults = new List<QueryElementParserResult>();
                foreach (Jalnora.Elderen.Common.Objects.Attribute att in atts)
                {
                    // Non-formula attributes are parsed by name so that formulaParserResults stays
                    // aligned one-to-one with atts. The rebuild below consumes those results in
                    // that order.
                    string expr = IsAttFormula(att) ? att.Formula.ToString() : att.Name;
                    try
                    {
                        QueryElementParserResult formulaResult = parser.ParseQueryElement(this, expr);
                        // Recursing first means a formula that itself refers to client-side
                        // formulas is already expanded when it is inlined into this one.
                        RecheckClientSideFormula(parser, formulaResult);
                        if (formulaResult.PrologStructure.ClientSide)
                            any_formulaClientSide = true;
                        formulaParserResults.Add(formulaResult);
                    }
                    catch (Exception) //if there is error for any formula
                    {
                        // Abandoning the whole rewrite on the first failure leaves parentResult
                        // exactly as the parser produced it.
                        ok = false;
                        break;  //the error is not relevant for the user
                    }
                }

                // The rebuild runs only if every attribute parsed and at least one is client-side.
                if (ok && any_formulaClientSide)
                {
                    ArrayList newCsFormula = new ArrayList();
                    List<PrologFormulaItem> newProlCsItems = new List<PrologFormulaItem>();
                    int csAttFormulasFound = 0;

                    // ClientSideFormula mixes strings (copied verbatim) with 1-based ints that
                    // index ClientSideFormulaItems. The loop rebuilds both lists so the ints stay
                    // valid after child items are spliced in. Attribute items are matched to
                    // formulaParserResults in encounter order via csAttFormulasFound.
                    for (int i = 0; i < parentResult.PrologStructure.ClientSideFormula.Count; i++)
                    {
                        if (parentResult.PrologStructure.ClientSideFormula[i] is int) //string or int
                        {
                            int indexOfItem = ((int)parentResult.PrologStructure.ClientSideFormula[i]) - 1;
                            PrologFormulaItem item = parentResult.PrologStructure.ClientSideFormulaItems[indexOfItem];
                            if (item.Type == ArithmeticExpressionType.Attribute)
                            {
                                QueryElementParserResult csFormulaResult = formulaParserResults[csAttFormulasFound];
                                // Child indexes are shifted by the number of items already
                                // collected. If two items are already present, the child's index 1
                                // becomes 3.
                                int sizeCurrentProlCsItems = newProlCsItems.Count;

                                // Example: parent formula [1, "+", 2] with item 1 an attribute
                                // whose formula is [1, "*", 2] over items [a, b], and item 2 a
                                // constant. Both counts exceed 1, giving "(" 1 "*" 2 ")". Then "+"
                                // is copied, and the constant is appended as item 3. The result is
                                // ["(", 1, "*", 2, ")", "+", 3] over items [a, b, constant]. A
                                // lone attribute or a single-item child is inlined without
                                // parentheses.
                                bool addParenthesis = parentResult.PrologStructure.ClientSideFormula.Count > 1 && csFormulaResult.PrologStructure.ClientSideFormulaItems.Count > 1;
                                if (addParenthesis) newCsFormula.Add("(");
                                for (int j = 0; j < csFormulaResult.PrologStructure.ClientSideFormula.Count; j++) //copy this attribute formula's ClientSideFormula with updated indexes
                                {
                                    if (csFormulaResult.PrologStructure.ClientSideFormula[j] is string)
                                        newCsFormula.Add(csFormulaResult.PrologStructure.ClientSideFormula[j]);
                                    else
                                        newCsFormula.Add((int)csFormulaResult.PrologStructure.ClientSideFormula[j] + sizeCurrentProlCsItems);
                                }
                                if (addParenthesis) newCsFormula.Add(")");
                                newProlCsItems.AddRange(csFormulaResult.PrologStructure.ClientSideFormulaItems);
                                csAttFormulasFound++;
                            }
                            else //att remains the same, copy from parent
                            {
                                newProlCsItems.Add(item);
                                // The item was just appended, so its new 1-based index equals the
                                // new count.
                                newCsFormula.Add(newProlCsItems.Count);
                            }
                        }
                        else //copy string as is
                        {
                            newCsFormula.Add(parentResult.PrologStructure.ClientSideFormula[i]);
                        }
                    }
                    //set new formula
                    parentResult.PrologStructure.ClientSide = true;
                    parentResult.PrologStructure.ClientSideFormula = newCsFormula;
                    parentResult.PrologStructure.ClientSideFormulaItems = newProlCsItems;
                }

            }
        }

        /// <summary>
        /// An attribute counts as a formula only if it has a Formula and GenericHelper does not
        /// classify it as redundant.
        /// </summary>
        private bool IsAttFormula(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            return att.Formula != null && !GenericHelper.IsRedundantAttribute(att);
        }

        /// <summary>
        /// JSON form of the token list. Serialize writes it for version 3 and later, and KmwImport
        /// and Deserialize turn it back into text and re-parse it.
        /// </summary>
        [KmwElement(Type = KmwElementType.Element)]
        public string ExpressionTokens
        {
            get { return JSONHelper.Serialize(m_expressionTokens); }
        }

        /// <summary>
        /// The live list, which is empty after a failed TrySetExpression. IsDataInPropertiesDialog
        /// inspects it directly.
        /// </summary>
        public List<Jalnora.GXplorer.Common.Parser.Token> Tokens
        {
            get { return m_expressionTokens; }
        }

        /// <summary>
        /// Cuts the list at the first Where token if there is one, otherwise at the first ForEach,
        /// otherwise returns everything. For tokens [attr, ForEach, x, Where, y], indexFor is 1 and
        /// indexWhere is 3, so the first three tokens are returned. GetRange yields a new list,
        /// while the no-cut case returns the live one.
        /// </summary>
        public List<Jalnora.GXplorer.Common.Parser.Token> TokensOnlyExpression()
        {
            int indexFor = m_expressionTokens.IndexOf(Jalnora.GXplorer.Common.Parser.Token.ForEach);
            int indexWhere = m_expressionTokens.IndexOf(Jalnora.GXplorer.Common.Parser.Token.Where);
            int index;
            if (indexFor < 0)
                index = indexWhere;
            else if (indexWhere < 0)
                index = indexFor;
            else
                index = indexWhere;
            if (index < 0)
                return m_expressionTokens;
            else
                return m_expressionTokens.GetRange(0, index);
        }
 
        /// <summary>
        /// True exactly when Error is empty, so an element whose expression never went through
        /// TrySetExpression counts as valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return Error == "";
            }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public bool ShowAllValues
        {
            get { return GetPropertyValue<bool>("QueryElementValues"); }
            set { SetPropertyValue("QueryElementValues", value); }
        }


        [KmwElement(Type = KmwElementType.Attribute)]
        public bool UseDomainDescriptions
        {
            get { return GetPropertyValue<bool>("QueryElementUseDomainDescriptions"); }
            set { SetPropertyValue("QueryElementUseDomainDescriptions", value); }
        }

        /// <summary>
        /// Taken from the last successful parse. DataType and DefaultPicture combine it with
        /// UseDomainDescriptions.
        /// </summary>
        public bool IsEnumeratedDomain
        {
            get { return m_isEnumerated; }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string CompleteDescription
        {
            get { return GetPropertyValue<string>("CompleteDescription"); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string FilterType
        {
            get { return GetPropertyValue<string>("QueryElementFilterType"); }
            set { SetPropertyValue("QueryElementFilterType", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string RankingCount
        {
            get { return GetPropertyValue<string>("RankingCount"); }
            set { SetPropertyValue("RankingCount", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string RankingOrder
        {
            get { return GetPropertyValue<string>("QueryElementRankingOrder"); }
            set { SetPropertyValue("QueryElementRankingOrder", value); }
        }

        public bool IsOnlyAppearanceNode
        {
            get { return GetPropertyValue<bool>("QueryElementIsOnlyAppearanceNode"); }
            set { SetPropertyValue("QueryElementIsOnlyAppearanceNode", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string FunctionType
        {
            get { return GetPropertyValue<string>("QueryElementFunctionType"); }
            set { SetPropertyValue("QueryElementFunctionType", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public QueryElementAggregationType AggregationType
        {
            get { return GetPropertyValue<QueryElementAggregationType>("QueryElementAggregationTypeEnum"); }
            set { SetPropertyValue("QueryElementAggregationTypeEnum", value); }
        }

        public string AggregationTypeDescription //for tests
        {
            get { return AggregationType.ToString(); }
            // Matching is case-insensitive on "count", "sum" and "average". Any other text leaves
            // AggregationType unchanged, unlike ConvertAggrgationTypeFromString, which falls back
            // to Sum. A null value throws.
            set
            {
                switch (value.ToString().ToLower())
                {
                    case "count":
                        AggregationType = QueryElementAggregationType.Count;
                        break;
                    case "sum":
                        AggregationType = QueryElementAggregationType.Sum;
                        break;
                    case "average":
                        AggregationType = QueryElementAggregationType.Average;
                        break;
                }
            }
        }

        /// <summary>
        /// This flag and IsOrderNode control whether the Expression setter rewrites client-side
        /// formulas and which alias GetAlias returns. They also decide whether Grouping is
        /// serialized and which GXquery outputs are exposed.
        /// </summary>
        [KmwElement(Type = KmwElementType.Attribute)]
        public bool IsFilter
        {
            get { return GetPropertyValue<bool>("QueryElementIsFilter"); }
            set { SetPropertyValue("QueryElementIsFilter", value); }
        }

        public bool IsOrderNode
        {
            get { return GetPropertyValue<bool>("QueryElementIsOrderNode"); }
            set { SetPropertyValue("QueryElementIsOrderNode", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string Order
        {
            get { return GetPropertyValue<string>("QueryElementOrder"); }
            set { SetPropertyValue("QueryElementOrder", value); }
        }
                
        /// <summary>
        /// Entries are QueryValue or QueryElement objects, as built by KmwImportValue and
        /// DeserielizeValue. SerielizeValue writes anything that is not a QueryValue as a
        /// QueryElement. Null assignments are ignored.
        /// </summary>
        [KmwCollection]
        public IList<object> FilterListValues
        {
            get
            {
                return m_filterlistvalues;
            }
            set
            {
                if (value != null)
                { 
                    m_filterlistvalues = value; 
                }
            }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public bool FilterlistvaluesWithIN
        {
            get
            {
                return m_filterlistvaluesin;
            }
            set
            {
                m_filterlistvaluesin = value;
            }
        }

        /// <summary>
        /// Serialize skips Format and Grouping when they are null, so these setters may be given
        /// null.
        /// </summary>
        [KmwElement]
        public QueryElementFormat Format
        {
            get
            {
                return m_format;
            }
            set
            {
                m_format = value;
            }
        }

        [KmwElement]
        public QueryElementActions Actions
        {
            get
            {
                return m_actions;
            }
            set
            {
                m_actions = value;
            }
        }


        [KmwElement]
        public QueryElementAnalytics Analytics
        {
            get
            {
                return m_analytics;
            }
            set
            {
                m_analytics = value;
            }
        }

        [KmwElement]
        public QueryElementGrouping Grouping
        {
            get
            {
                return m_grouping;
            }
            set
            {
                m_grouping = value;
            }
        }


        /// <summary>
        /// Single attribute of the version-below-3 format. Browsable(false) keeps it out of
        /// property grids. IsNumericTypeOldVersion and ConvertVersion1ToVersion2 read it, and
        /// ConvertVersion2ToVersion3 clears it.
        /// </summary>
        [KmwElement]
        [Browsable(false)]
        public Jalnora.Elderen.Common.Objects.Attribute Attribute
        {
            get
            {
                return m_attribute;
            }
            set
            {
                m_attribute = value;
            }
        }

        public bool GroupBy
        {
            get { return GetPropertyValue<bool>("QueryElementGroupByMe"); }
            set { SetPropertyValue("QueryElementGroupByMe", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public bool IsTreeFirstLevel
        {
            get { return GetPropertyValue<bool>("QueryElementFirstTreeLevel"); }
            set { SetPropertyValue("QueryElementFirstTreeLevel", value); }
        }

       [KmwElement(Type = KmwElementType.Attribute)]
       public bool IsNameDefault
        {
            get { return GetPropertyValue<bool>("QueryElementNameIsValueDefault"); }
            set { SetPropertyValue("QueryElementNameIsValueDefault", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string DefaultName
        {
            get { return GetPropertyValue<string>("QueryElementNameDefault"); }
            set { SetPropertyValue("QueryElementNameDefault", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public bool IsDescriptionDefault
        {
            get { return GetPropertyValue<bool>("QueryElementDscIsValueDefault"); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public bool IsNodeChildOfFiltersNode
        {
            get { return GetPropertyValue<bool>("QueryElementIsNodeChildOfFiltersNode"); }
            set { SetPropertyValue("QueryElementIsNodeChildOfFiltersNode", value); }
        }
        [KmwElement(Type = KmwElementType.Attribute)]
        public string DefaultDescription
        {
            get { return GetPropertyValue<string>("QueryElementDscDefault"); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public bool Percentage
        {
            get { return GetPropertyValue<bool>("QueryElementPercentage"); }
            set { SetPropertyValue("QueryElementPercentage", value); }
        }

        [KmwElement(Type = KmwElementType.Attribute)]
        public string CalculationGroup
        {
            get { return GetPropertyValue<string>("QueryElementCalculationGroup"); }
            set { SetPropertyValue("QueryElementCalculationGroup", value); }
        }

        /// <summary>
        /// Name comes from the property bag, so the text depends on what was deserialized or set
        /// there.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public bool IsNumericTypeOldVersion() //tipo antes de aplicar percentage y aggregation type average
        {
            // An element that aggregates another element is always treated as numeric. Otherwise
            // the attribute's data type must be Integer or Real, and an element with no attribute
            // is not numeric.
            if (AggregatedQueryElement == null)
            {
                if (Attribute != null)
                {
                    GeneXusType type = GenericHelper.GetAttributeDataType(Attribute);
                    return type == GeneXusType.Integer || type == GeneXusType.Real;
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        public GeneXusType DataType //tipo final con percentage y average
        {
            // Checks run in a fixed precedence and the first match wins. An enumerated element
            // shown with domain descriptions and marked Percentage reports Real, because
            // Percentage is checked first. Only when no rule matches is the parsed type returned.
            // DefaultPicture repeats the same sequence and must stay in step.
            get
            {
                if (Percentage)
                    return GeneXusType.Real;
                if (IsEnumeratedDomain && UseDomainDescriptions)
                    return GeneXusType.Character;
                if (Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.RollingAverage)
                    return GeneXusType.Real;
                if ((Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.RunningTotal || Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.Difference) && Analytics.ShowAsPercentage == QueryElementAnalytics.ShowAsPercentageEnum.Yes)
                    return GeneXusType.Real;
                return m_gxType;
            }
        }

        /// <summary>
        /// Case-insensitive. Any unrecognized string becomes Sum.
        /// </summary>
        private QueryElementAggregationType ConvertAggrgationTypeFromString(string value)
        {
            switch (value.ToLower())
            {
                case "sum":
                    return QueryElementAggregationType.Sum;
                case "count":
                    return QueryElementAggregationType.Count;
                case "average":
                    return QueryElementAggregationType.Average;
                default:
                    return QueryElementAggregationType.Sum;
            }
        }

        /// <summary>
        /// Loads the property bag from the outer XML of the Properties child, which must exist or a
        /// NullReferenceException follows. For version below 3 it then reads the settings stored as
        /// XML attributes on the element itself. A missing attribute throws inside the try, and the
        /// catch swallows it, so settings read before that point stay set and later ones are
        /// skipped.
        /// </summary>
        private void KmwImportProperties(XmlNode element)
        {
            DeserializeFromXml(element.SelectSingleNode("Properties").OuterXml);
            if (QueryStructurePart.VersionInfo < 3)
            {
                try
                {
                    Name = element.Attributes["Name"].Value.ToString();
                    FilterType = element.Attributes["FilterType"].Value.ToString();
                    FunctionType = element.Attributes["FunctionType"].Value.ToString();
                    AggregationType = ConvertAggrgationTypeFromString(element.Attributes["AggregationType"].Value.ToString());
                    // Boolean attributes are true only when their lowercased text is "true". Any
                    // other text yields false.
                    IsTreeFirstLevel = (element.Attributes["IsTreeFirstLevel"].Value.ToString().ToLower() == "true");
                    IsNameDefault = (element.Attributes["IsNameDefault"].Value.ToString().ToLower() == "true");
                    DefaultName = element.Attributes["DefaultName"].Value.ToString();
                    IsNodeChildOfFiltersNode = (element.Attributes["IsNodeChildOfFiltersNode"].Value.ToString().ToLower() == "true");
                    RankingCount = element.Attributes["RankingCount"].Value.ToString();
                    RankingOrder = element.Attributes["RankingOrder"].Value.ToString();
                    // AggregatedByIsDefinedBy is optional in this format, so it is null-checked
                    // and, when absent, left to its derived default.
                    XmlAttribute auxAtt = element.Attributes["AggregatedByIsDefinedBy"];
                    if (auxAtt != null)
                    {
                        AggregatedByIsDefinedBy = (auxAtt.Value.ToString().Trim().ToLower() == "true");
                    }
                    FilterlistvaluesWithIN = (element.Attributes["FilterlistvaluesWithIN"].Value.ToString().Trim().ToLower() == "true");
                    IsFilter = (element.Attributes["IsFilter"].Value.ToString().Trim().ToLower() == "true");
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Resolves the attribute by the element's inner text in the structure's model. A lookup
        /// exception and a null result both become an Exception with the AttDoesNotExistInKB
        /// message, naming the text of an Attribute child when one exists and the element's own
        /// text otherwise.
        /// </summary>
        private Jalnora.Elderen.Common.Objects.Attribute KmwImportAttribute(XmlNode element, IReferenceResolver resolver)
        {
            Jalnora.Elderen.Common.Objects.Attribute m_attribute = null;
            try
            {
                m_attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(m_Structure.Model, element.InnerText.ToString());
            }
            catch (Exception)
            {
                throw new Exception(string.Format(Messages.AttDoesNotExistInKB, (element.SelectSingleNode("Attribute") == null ? element.InnerText : element.SelectSingleNode("Attribute").InnerText.ToString())));
            }
            if (m_attribute == null)
            {
                throw new Exception(string.Format(Messages.AttDoesNotExistInKB, (element.SelectSingleNode("Attribute") == null ? element.InnerText : element.SelectSingleNode("Attribute").InnerText.ToString())));
            }
            return m_attribute;
        }


        /// <summary>
        /// The presence of an IsNameDefault XML attribute marks a nested QueryElement. Any node
        /// without it is imported as a QueryValue.
        /// </summary>
        internal static object KmwImportValue(XmlNode node, QueryStructurePart structure, IReferenceResolver resolver)
        {
            if (node.Attributes["IsNameDefault"] != null)
            {
                QueryElement qe = new QueryElement(structure);
                qe.KmwImport(node, resolver);
                return qe;
            }
            else
            {
                QueryValue qv = new QueryValue(structure);
                qv.KmwImport(node);
                return qv;
            }
        }

        /// <summary>
        /// Every child element is resolved through its attribute in the structure's model and
        /// appended in document order. A lookup exception is rethrown with the AttDoesNotExistInKB
        /// message, and nothing is returned in that case.
        /// </summary>
        private IList<Jalnora.Elderen.Common.Objects.Attribute> KmwImportAggregatdByAttributes(XmlNode node, IReferenceResolver resolver)
        {
            Jalnora.Elderen.Common.Objects.Attribute attribute = null;
            IList<Jalnora.Elderen.Common.Objects.Attribute> attributes = new List<Jalnora.Elderen.Common.Objects.Attribute>();
            foreach (XmlNode nodoAttribute in node.SelectNodes("*"))
            {
                try
                {
                    attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(m_Structure.Model, nodoAttribute.Attributes["name"].Value.ToString());
                    attributes.Add(attribute);
                }
                catch (Exception)
                {
                    throw new Exception(string.Format(Messages.AttDoesNotExistInKB, nodoAttribute.Attributes["Name"].Value.ToString()));
                }
            }
            return attributes;
        }


        /// <summary>
        /// Properties are imported first, so IsFilter and IsOrderNode are already in place when the
        /// version-3 branch re-parses through TrySetExpression. The branch is chosen by the owning
        /// structure's VersionInfo, not by anything in the node.
        /// </summary>
        public void KmwImport(XmlNode element, IReferenceResolver resolver)
        {
            KmwImportProperties(element);

            if (QueryStructurePart.VersionInfo < 3)
            {
                XmlNode node = element.SelectSingleNode("Expression");
                if (node != null && node.FirstChild != null)
                {
                    // The text is stored directly, bypassing the parser, so tokens, type and
                    // prolog structure are not computed by this import.
                    m_expression = node.FirstChild.Value; ;
                }
                node = element.SelectSingleNode("Attribute");
                if (node != null)
                {
                    Attribute = KmwImportAttribute(node, resolver);
                }
                node = element.SelectSingleNode("AggregatedQueryElement");
                if (node != null)
                {
                    // Imported recursively with the same resolver. The AggregatedQueryElement
                    // setter then links the child back through Parent.
                    QueryElement qe = new QueryElement(m_Structure);
                    qe.KmwImport(node, resolver);
                    AggregatedQueryElement = qe;
                }
                node = element.SelectSingleNode("AggregatedBy");
                if (node != null)
                {
                    AggregatedBy = KmwImportAggregatdByAttributes(node, resolver);
                }
                node = element.SelectSingleNode("FilterGroup");
                if (node != null)
                {
                    FilterGroup = new QueryFilterGroup(m_Structure);
                    FilterGroup.KmwImport(node, resolver);
                }
                node = element.SelectSingleNode("FilterListValues");
                if (node != null)
                {
                    // Clearing first keeps a repeated import from duplicating values.
                    FilterListValues.Clear();
                    foreach (XmlNode elementValue in node.ChildNodes)
                    {
                        FilterListValues.Add(KmwImportValue(elementValue, m_Structure, resolver));
                    }
                }
                node = element.SelectSingleNode("FilterRanges");
                if (node != null)
                {
                    FilterRanges = new QueryRangeCollection(m_Structure);
                    FilterRanges.KmwImport(node, resolver);
                }
            }
            else
            {

                // The tokens are rendered back to text against the current model and re-parsed. A
                // failure is recorded in Error rather than thrown, so loading continues with an
                // invalid element.
                XmlNode node = element.SelectSingleNode("ExpressionTokens");
                if (node != null)
                {
                    List<Jalnora.GXplorer.Common.Parser.Token> tokens = JSONHelper.Deserialize<List<Jalnora.GXplorer.Common.Parser.Token>>(node.FirstChild.Value);
                    string expr = Jalnora.GXplorer.Common.Parser.Token.TokensToString(QueryStructurePart.Model, tokens, true);
                    TrySetExpression(expr);
                }

            }

        }


        /// <summary>
        /// Writes an Attribute element carrying only the numeric Id. DeserializeAttribute reads the
        /// same Id back and resolves it in the model.
        /// </summary>
        private void SerializeAttribute(Jalnora.Elderen.Common.Objects.Attribute attribute, XmlWriter xtw)
        {
            xtw.WriteStartElement("Attribute");
            xtw.WriteAttributeString("Id", attribute.Id.ToString());
            xtw.WriteEndElement();
        }

        /// <summary>
        /// Wraps each non-null value in an element whose type attribute, "queryvalue" or
        /// "queryelement", tells DeserielizeValue which class to rebuild. Null values write
        /// nothing.
        /// </summary>
        internal static void SerielizeValue(object value, XmlWriter xtw)
        {
            if (value != null)
            {
                xtw.WriteStartElement("Vaue");
                if (value is QueryValue)
                {
                    xtw.WriteAttributeString("type", "queryvalue");
                    (value as QueryValue).Serialize(xtw);
                }
                else
                {
                    xtw.WriteAttributeString("type", "queryelement");
                    (value as QueryElement).Serialize(xtw);
                }
                xtw.WriteEndElement();

            }
        }

        /// <summary>
        /// Writes a QueryElement element holding the raw property XML, then either the
        /// version-below-3 fields or the JSON tokens. Format follows, and Grouping is added only
        /// for ordinary elements. Nested elements, such as the aggregated element and filter
        /// values, are written recursively through this same method.
        /// </summary>
        internal void Serialize(XmlWriter xtw)
        {
            xtw.WriteStartElement("QueryElement");
            xtw.WriteStartElement("Properties");
            // WriteRaw inserts the text without escaping, so SerializeToXml has to return
            // well-formed XML.
            xtw.WriteRaw(SerializeToXml());
            xtw.WriteEndElement();
            if (QueryStructurePart.VersionInfo < 3)
            {
                // Written only when non-empty, which guarantees a text child for Deserialize,
                // since it reads FirstChild.Value.
                if (Expression != null && Expression != "")
                {
                    xtw.WriteElementString("Expression", Expression);
                }
                if (Attribute != null)
                {
                    SerializeAttribute(Attribute, xtw);
                }
                if (AggregatedQueryElement != null)
                {
                    xtw.WriteStartElement("AggregatedQueryElement");
                    AggregatedQueryElement.Serialize(xtw);
                    xtw.WriteEndElement();
                }
                // AggregatedBy never holds null, because its setter and the copy helper only
                // assign non-null lists, so an empty AggregatedBy element is still written when
                // there are no attributes.
                if (AggregatedBy != null)
                {
                    xtw.WriteStartElement("AggregatedBy");
                    foreach (Jalnora.Elderen.Common.Objects.Attribute att in AggregatedBy)
                    {
                        SerializeAttribute(att, xtw);
                    }
                    xtw.WriteEndElement();
                }
                if (FilterGroup != null)
                {
                    FilterGroup.Serialize(xtw);
                }
                if (FilterListValues != null)
                {
                    xtw.WriteStartElement("FilterListValue");
                    // bool.ToString gives "True" or "False", and lowercasing yields the "true"
                    // that Deserialize compares against exactly.
                    xtw.WriteAttributeString("IsIN", FilterlistvaluesWithIN.ToString().Trim().ToLower());
                    foreach (object value in FilterListValues)
                    {
                        SerielizeValue(value, xtw);
                    }
                    xtw.WriteEndElement();
                }
                if (FilterRanges != null)
                {
                    FilterRanges.Serialize(xtw);
                }
            } else
            {
                // Only the token JSON is stored. The expression text and all parse results are
                // recomputed when the element is loaded.
                xtw.WriteElementString("ExpressionTokens", ExpressionTokens);
            }

            if (Format != null)
            {
                Format.Serialize(xtw);
            }
            // Grouping is omitted for filters and order nodes, matching GetTranslatableLiterals,
            // which also reads grouping titles only for ordinary elements.
            if (Grouping != null && !IsFilter && !IsOrderNode)
            {
                Grouping.Serialize(xtw);
            }

            xtw.WriteEndElement();
        }

        /// <summary>
        /// Serializes into an in-memory string. No WriteStartDocument is called, so the result
        /// starts directly with the QueryElement element, which FromSerializedString relies on.
        /// </summary>
        public string ToSerializedString()
        {
            using (StringWriter sw = new StringWriter())
            { 
                using (XmlTextWriter xtw = new XmlTextWriter(sw))
                {
                    Serialize(xtw);
                    return sw.ToString();
                }
            }
        }

        public void FromSerializedString(string serialized) //same as Deserialize applied to the string instead the node
        {
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(serialized);
            // FirstChild must be the QueryElement element. A string that began with an XML
            // declaration or a comment would hand that node to Deserialize instead.
            XmlNode node = xd.FirstChild;
            Deserialize(node);
        }

        /// <summary>
        /// Reads the integer Id attribute. A missing or unparsable Id, an Id of 0, or an Id not
        /// found in the model all throw GxException with the MEAttInQueryDefinitionNotExist
        /// message.
        /// </summary>
        private void DeserializeAttribute(XmlNode node, out Jalnora.Elderen.Common.Objects.Attribute attribute)
        {
            int id;
            XmlDocumentHelper xdh = new XmlDocumentHelper(node);
            if (!xdh.ReadAttribute("Id", out id) || id == 0)
            {
                throw new Jalnora.Common.Diagnostics.GxException(string.Format(Messages.MEAttInQueryDefinitionNotExist, id));
            }
            attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(m_Structure.KBObject.Model, id);
            if (attribute == null)
            {
                throw new Jalnora.Common.Diagnostics.GxException(string.Format(Messages.MEAttInQueryDefinitionNotExist, id));
            }
        }

        /// <summary>
        /// A null node yields a null value. Otherwise the type attribute must be present, and any
        /// value other than "queryvalue" is rebuilt as a QueryElement from its QueryElement child.
        /// </summary>
        internal static void DeserielizeValue(XmlNode node, QueryStructurePart structure, out object value)
        {
            value = null;
            if (node != null)
            {
                if (node.Attributes["type"].Value.ToString() == "queryvalue")
                {
                    XmlNode nod = node.SelectSingleNode("QueryValue");
                    QueryValue qv = new QueryValue(structure);
                    qv.Deserialize(nod);
                    value = qv;                    
                }
                else
                {
                    XmlNode nod = node.SelectSingleNode("QueryElement");
                    QueryElement qe = new QueryElement(structure);
                    qe.Deserialize(nod);
                    value = qe;
                } 
            }
        }

        /// <summary>
        /// Every child element is treated as a serialized attribute. The first one that fails to
        /// resolve throws, and the partial list is discarded.
        /// </summary>
        private void DeserializeAggregatdByAttributes(XmlNode node, out IList<Jalnora.Elderen.Common.Objects.Attribute> attributes)
        {
            Jalnora.Elderen.Common.Objects.Attribute attribute = null;
            attributes = new List<Jalnora.Elderen.Common.Objects.Attribute>();
            foreach (XmlNode attributeNode in node.SelectNodes("*"))
            {
                DeserializeAttribute(attributeNode, out attribute);
                attributes.Add(attribute);
            }
        }

        /// <summary>
        /// Mirrors Serialize. The property bag is loaded first so that IsFilter and IsOrderNode are
        /// set before the version-3 branch re-parses the tokens. Deserializing a version-below-3
        /// element does not run the parser at all.
        /// </summary>
        internal void Deserialize(XmlNode node)
        {
            XmlNode nod = node.SelectSingleNode("Properties");
            DeserializeFromXml(nod.InnerXml);
            if (QueryStructurePart.VersionInfo < 3)
            {
                nod = node.SelectSingleNode("Attribute");
                if (nod != null)
                {
                    Jalnora.Elderen.Common.Objects.Attribute attribute;
                    DeserializeAttribute(nod, out attribute);
                    Attribute = attribute;
                }
                nod = node.SelectSingleNode("Expression");
                if (nod != null)
                {
                    m_expression = nod.FirstChild.Value;
                }
                // Serialize writes the nested element inside an AggregatedQueryElement wrapper,
                // hence the two-step path.
                nod = node.SelectSingleNode("AggregatedQueryElement/QueryElement");
                if (nod != null)
                {
                    QueryElement qe = new QueryElement(m_Structure);
                    qe.Deserialize(nod);
                    AggregatedQueryElement = qe;
                }
                nod = node.SelectSingleNode("AggregatedBy");
                if (nod != null)
                {
                    IList<Jalnora.Elderen.Common.Objects.Attribute> aggregatedByAttributes;
                    DeserializeAggregatdByAttributes(nod, out aggregatedByAttributes);
                    AggregatedBy = aggregatedByAttributes;
                }
                nod = node.SelectSingleNode("FilterGroup");
                if (nod != null)
                {
                    FilterGroup = new QueryFilterGroup(m_Structure);
                    FilterGroup.Deserialize(nod);
                }
                nod = node.SelectSingleNode("FilterListValue");
                if (nod != null)
                {
                    FilterListValues.Clear();
                    foreach (object childNode in nod.ChildNodes)
                    {
                        object value;
                        DeserielizeValue((XmlNode)childNode, m_Structure, out value);
                        FilterListValues.Add(value);
                    }

                    // Defaults to true first, so a missing IsIN attribute, whose lookup throws and
                    // is swallowed, leaves the list treated as IN. The comparison is
                    // case-sensitive after Trim.
                    FilterlistvaluesWithIN = true;
                    try
                    {
                        FilterlistvaluesWithIN = (nod.Attributes["IsIN"].Value.ToString().Trim() == "true");
                    }
                    catch (Exception) { }
                }
                nod = node.SelectSingleNode("QueryRanges");
                if (nod != null)
                {
                    FilterRanges = new QueryRangeCollection(m_Structure);
                    FilterRanges.Deserialize(nod);
                }
            } else
            {
                nod = node.SelectSingleNode("ExpressionTokens");
                if (nod != null)
                {
                    List<Jalnora.GXplorer.Common.Parser.Token> tokens = JSONHelper.Deserialize<List<Jalnora.GXplorer.Common.Parser.Token>>(nod.FirstChild.Value);
                    string expr = Jalnora.GXplorer.Common.Parser.Token.TokensToString(QueryStructurePart.Model, tokens, true);
                    TrySetExpression(expr);
                }


            }
        }

        /// <summary>
        /// Collects back-end pieces for the element at the given position. A non-empty for-each
        /// expression is registered, and global filters and subqueries are appended to the caller's
        /// lists. The main expression and its alias always come first, which ToBEFilter and
        /// ToBEOrderBy rely on. With includeComponentBEs, a client-side formula adds one expression
        /// per non-constant item, while an Average adds its numerator and denominator.
        /// </summary>
        public void prologGetBEElements(int position, bool includeComponentBEs, out List<string> expressions, out List<string> aliases, List<FilterOtherWithAgg> filterOtherConAgg, List<ForEachExpression> forEachExpressions, ref List<QueryTreeNode> queriesFound)
        {
            expressions = new List<string>();
            aliases = new List<string>();

            if (m_prologStructure.ForEachExpression != "") {
                forEachExpressions.Add(new ForEachExpression(position, m_prologStructure.ForEachExpression));
            }
            filterOtherConAgg.AddRange(m_prologStructure.ToGlobalFilters);
            queriesFound.AddRange(m_prologStructure.Subqueries);

            expressions.Add(m_prologStructure.Expression);
            string aliasBE = GetAlias(position);
            aliases.Add(aliasBE);

            if (includeComponentBEs)
            {
                if (IsClientSideFormula)
                {
                    int iProlExpr = 0;
                    foreach (PrologFormulaItem item in m_prologStructure.ClientSideFormulaItems)
                    {
                        if (item.Type != ArithmeticExpressionType.Constant)
                        {
                            iProlExpr++;
                            expressions.Add(item.PrologExpression);
                            // Non-constant items are numbered from 1 in the same order
                            // GetClientSideFormulaString uses. At position 3, items [attribute,
                            // constant, attribute] give aliases F3, F3_1 and F3_2. GetAlias
                            // returns "F3" on every call for an ordinary element at a non-zero
                            // position, so the prefixes match.
                            aliasBE = GetAlias(position) + "_" + iProlExpr.ToString();
                            aliases.Add(aliasBE);
                        }
                    }
                }
                else if (Aggregation == Aggregation.Average)
                {
                    // Assumes the first two client-side items of an average hold its numerator and
                    // denominator, aliased with the _N and _D suffixes.
                    expressions.Add(m_prologStructure.ClientSideFormulaItems[0].PrologExpression);  //numerator
                    expressions.Add(m_prologStructure.ClientSideFormulaItems[1].PrologExpression);  //denominator
                    aliases.Add(GetAlias(position) + "_N");
                    aliases.Add(GetAlias(position) + "_D");
                }
            }
        }

        /// <summary>
        /// Re-parses only a valid element whose stored prolog was built for a different translation
        /// type or language, and returns whether it did. Invalid elements are never re-parsed. A
        /// parse error during the forced re-parse propagates to the caller.
        /// </summary>
        public bool TranslationContextChanged(TranslationContext translationContext)
        {
            if (IsValid)
            {
                if (m_prologStructure.TranslationContext.TranslationType != translationContext.TranslationType ||
                    m_prologStructure.TranslationContext.LanguageId != translationContext.LanguageId)
                {
                    Expression = Expression;  //force reconversion
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An ordinary element at a non-zero position gets "F" plus the position, so 4 gives "F4".
        /// A filter gets an empty alias, and an aggregated order node gets a fresh alias from
        /// GenericHelper.nextAlias. A non-aggregated order node reuses the alias of the first
        /// matching non-aggregated element in Elements. An ordinary element at position 0 also
        /// falls to a fresh alias.
        /// </summary>
        public string GetAlias(int position)
        {
            string alias = "";
            if (position != 0 && !IsFilter && !IsOrderNode)
            {
                alias = "F" + position.ToString().Trim();
            }
            else if (IsFilter)
            {
                alias = "";
            }
            else if (IsOrderNode && IsAggregation)
            {
                alias = GenericHelper.nextAlias();
            }
            else if (IsOrderNode && !IsAggregation)
            {
                int i = 0;
                bool found = false;
                // i is the 1-based position in Elements. If the first entry aggregates and the
                // second has the same expression before Where and the same UseDomainDescriptions,
                // the order node reuses GetAlias(2), which is "F2" for an ordinary element.
                foreach (QueryElement qe in QueryStructurePart.Elements)
                {
                    i++;
                    if (!qe.IsAggregation)
                    {
                        if (qe.ExpressionWithoutWhere == ExpressionWithoutWhere && qe.UseDomainDescriptions == UseDomainDescriptions)
                        {
                            alias = qe.GetAlias(i);
                            found = true;
                            break;
                        }
                    }
                }
                if (!found) {
                    alias = GenericHelper.nextAlias();
                }

            }
            else
            {
                alias = GenericHelper.nextAlias();
            }

            return alias;
        }

        /// <summary>
        /// The tokens from TokensOnlyExpression rendered back to text. GetAlias compares it to
        /// match order nodes with selected elements.
        /// </summary>
        public string ExpressionWithoutWhere
        {
            get
            {
                List<Jalnora.GXplorer.Common.Parser.Token> tokens = TokensOnlyExpression();
                return Jalnora.GXplorer.Common.Parser.Token.TokensToString(QueryStructurePart.Model, tokens, true);
            }
        }

        /// <summary>
        /// An aggregated element goes into filterOtherConAgg as a single back-end filter, and
        /// filterOtherSinAgg becomes empty. Otherwise the element's global filters and subqueries
        /// are appended, and a non-empty expression goes to whenFilters if it contains the when
        /// token. Any other non-empty expression becomes the lone entry joined with "and" into
        /// filterOtherSinAgg.
        /// </summary>
        public void prologGetAllFilterOthers(out string filterOtherSinAgg, ref ArrayList whenFilters, List<FilterOtherWithAgg> filterOtherConAgg, ref List<QueryTreeNode> queriesFound)
        {
            ArrayList filtersOthers = new ArrayList();
            if (IsAggregation) //solo tiene agregacion toplevel el nodo
            {
                filterOtherSinAgg = "";
                filterOtherConAgg.Add(ToBEFilter(ref queriesFound));
            }
            else
            {
                string exprx = m_prologStructure.Expression;
                filterOtherConAgg.AddRange(m_prologStructure.ToGlobalFilters);
                queriesFound.AddRange(m_prologStructure.Subqueries);
                bool flanIsWhere = exprx.IndexOf(TokensHelper.getWhenToken()) >= 0;
                if (exprx != "")
                {
                    if (flanIsWhere)
                    {
                        whenFilters.Add(exprx);
                    }
                    else
                    {
                        filtersOthers.Add(exprx);
                    }
                }
                filterOtherSinAgg = GenericHelper.concatArrayOfFilters(filtersOthers, "and");
            }
        }

        /// <summary>
        /// Uses position 0 and no component expressions. For-each expressions and nested global
        /// filters land in throwaway lists, so only subqueries reach the caller. The filter is
        /// keyed by this element's Id.
        /// </summary>
        public FilterOtherWithAgg ToBEFilter(ref List<QueryTreeNode> queriesFound)
        {
            List<String> expressions;
            List<String> aliases;
            List<FilterOtherWithAgg> filterOtherConAgg = new List<FilterOtherWithAgg>();
            List<ForEachExpression> forEachExpressions = new List<ForEachExpression>(); //not used with IncludeComponetBEs=false
            prologGetBEElements(0, false, out expressions, out aliases, filterOtherConAgg, forEachExpressions, ref queriesFound);
            return new FilterOtherWithAgg(Id, expressions[0]);
        }

        /// <summary>
        /// Order maps to "ASC" only when it equals "ASCENDING" ignoring case; every other value,
        /// including empty, maps to "DSC". Subqueries and nested filters go to local lists and are
        /// dropped.
        /// </summary>
        public string ToBEOrderBy(int pos)
        {
            List<String> expressions;
            List<String> aliases;
            string order_w = Order.ToUpper() == "ASCENDING" ? "ASC" : "DSC";
            List<QueryTreeNode> nodes = new List<QueryTreeNode>();
            List<FilterOtherWithAgg> filterOtherWithAggs = new List<FilterOtherWithAgg>();
            List<ForEachExpression> forEachExpressions = new List<ForEachExpression>();
            prologGetBEElements(0, false, out expressions, out aliases, filterOtherWithAggs, forEachExpressions, ref nodes); //not used with IncludeComponetBEs=false
            return QueryStructHelper.structMakeOrderByBE(pos, UseDomainDescriptions, expressions[0], order_w, aliases[0]);
        }

        public bool IsClientSideFormula
        {
            get { return m_prologStructure.ClientSide; }
        }

        public List<PrologFormulaItem> ClientSideFormulaItems
        {
            get { return m_prologStructure.ClientSideFormulaItems; }
        }

        /// <summary>
        /// Rebuilds the formula text with each non-constant item replaced by baseName_n. For
        /// ClientSideFormula [1, "*", 2, "+", 3] over items [attribute, constant with
        /// StringExpression 100, attribute] and baseName F3, the result is "F3_1*100+F3_2". This
        /// numbering matches the aliases from prologGetBEElements.
        /// </summary>
        public string GetClientSideFormulaString(string baseName)
        {
            string result = "";
            int iProlExpr = 0;
            for (int i = 0; i < m_prologStructure.ClientSideFormula.Count; i++)
            {
                if (m_prologStructure.ClientSideFormula[i] is string)
                {
                    result += (string)m_prologStructure.ClientSideFormula[i];
                }
                else
                {
                    PrologFormulaItem item = m_prologStructure.ClientSideFormulaItems[((int)m_prologStructure.ClientSideFormula[i]) - 1];
                    if (item.Type != ArithmeticExpressionType.Constant)
                    {
                        iProlExpr++;
                        result += baseName + "_" + iProlExpr.ToString();
                    }
                    else
                    {
                        result += item.StringExpression;
                    }
                }
            }
            return result;
        }

        public bool IsFormula
        {
            get { return m_isFormula; }
        }

        /// <summary>
        /// Reads the raw parse result, so an element counts as an aggregation even when the
        /// Aggregation property below remaps it.
        /// </summary>
        public bool IsAggregation
        {
            get { return m_aggregation != Aggregation.None; }
        }

        public Aggregation Aggregation
        {
            // A Count element shown as a percentage reports Sum. Any other combination returns the
            // parsed aggregation unchanged.
            get { return m_aggregation == Aggregation.Count && Percentage ? Aggregation.Sum : m_aggregation; }
        }

        public bool AnyTopLevelAggregation //This is used to know where the group by clause must be placed.
        {
            get { return m_anyTopLevelAggregation; }
        }

        public string DefaultPicture
        {
            // Same precedence as DataType. A running total or difference shown as a percentage
            // gets the Real picture with " %" appended. With no rule matching, the picture
            // supplied by the parser is used.
            get
            {
                if (Percentage)
                    return DefaultPictures.Real;
                if (IsEnumeratedDomain && UseDomainDescriptions)
                    return DefaultPictures.Character;
                if (Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.RollingAverage)
                    return DefaultPictures.Real;
                if ((Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.RunningTotal || Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.Difference) && Analytics.ShowAsPercentage == QueryElementAnalytics.ShowAsPercentageEnum.Yes)
                    return DefaultPictures.Real + " %";
                return m_defaultPicture; //default of GeneXus type
            }
        }

        public bool HasForEach
        {
            get { return m_hasForEach; }
        }

        public GeneXusType ForEachGXType
        {
            get
            {
                // An enumerated for-each value is reported as Character.
                if (m_forEachIsEnumerated)
                    return GeneXusType.Character;
                else
                    return m_forEachGxType;
            }
        }

        public GXqueryFilter GXqueryFilter
        {
            // Filters only. Every other element returns null even when the parser produced a
            // filter.
            get
            {
                if (IsFilter)
                    return m_gxQueryFilter;
                else
                    return null;
            }
        }

        public List<GXqueryWhere> GXqueryWhereList
        {
            get
            {
                // Ordinary elements only. Filters and order nodes get null.
                return (IsFilter || IsOrderNode) ? null : m_gxQueryWhereList;
            }
        }

        //Has to do with whether grouping must be done in the main query:
        public bool IsGroupByInSelect()
        {
            // True only when the structure groups in the select and this element has no top-level
            // aggregation.
            return QueryStructurePart.AnyGroupByInSelect() && !AnyTopLevelAggregation;
        }

        /// <summary>
        /// Without a structure the answer is false. If the select aggregates anywhere, the
        /// element's own top-level aggregation decides. Otherwise Real is true and Integer is true,
        /// except for a lone attribute token that is a domain or has a non-blank AttValueRange.
        /// Every other type is false.
        /// </summary>
        public bool IsDataInPropertiesDialog()
        {
            if (QueryStructurePart == null)
                return false;

            bool anyAggInSelect = QueryStructurePart.AnyAggregationInSelect();
            bool anyTopLevelAggregation = AnyTopLevelAggregation; //Is Max(&a+&b) or Max(Count(&CliCod)+Count(&CliCod)) => dataType should be numeric.

            if (anyAggInSelect)
                return anyTopLevelAggregation;

            GeneXusType dataType = DataType;
            if (dataType == GeneXusType.Real)
                return true;

            if (dataType == GeneXusType.Integer)
            {
                if (Tokens.Count == 1 && Tokens[0].Type == TokenType.Attribute) //Domain, Attribute or Property
                {
                    Jalnora.Elderen.Common.Objects.Attribute att = GenericHelper.GetAttribute(this.QueryStructurePart.Model, Tokens[0].Data);
                    return att.Class != AttributeClass.Domain && String.IsNullOrWhiteSpace(att.GetPropertyValue<string>("AttValueRange"));
                }
                else {
                    return true;
                }
            }
            return false;
        }

        public List<string> GetTranslatableLiterals()
        {
            // Description and the five grouping titles count only for ordinary elements.
            // Translatable constants from the prolog count for every element, which requires a
            // parse to have run.
            List<string> literals = new List<string>();
            if (!IsFilter && !IsOrderNode)
            {
                GenericHelper.AddNonEmptyLiteralToList(literals, Description);
                GenericHelper.AddNonEmptyLiteralToList(literals, Grouping.GroupByYearTitle);
                GenericHelper.AddNonEmptyLiteralToList(literals, Grouping.GroupBySemesterTitle);
                GenericHelper.AddNonEmptyLiteralToList(literals, Grouping.GroupByQuarterTitle);
                GenericHelper.AddNonEmptyLiteralToList(literals, Grouping.GroupByMonthTitle);
                GenericHelper.AddNonEmptyLiteralToList(literals, Grouping.GroupByDayOfWeekTitle);
            }
            foreach (QueryTranslatableConstant translatableConstant in TranslatableConstants)
            {
                GenericHelper.AddNonEmptyLiteralToList(literals, translatableConstant.Value);
            }
            return literals;
        }

        

        /// <summary>
        /// Returns six picture, value and style settings to their property-bag defaults. The
        /// Expression setter never calls this, so callers that change the expression must do so
        /// when those settings no longer apply.
        /// </summary>
        public void ResetExpressionRelatedProperties()
        {
            ResetProperty("QueryElementPicture");
            ResetProperty("QueryElementExpandedValues");
            ResetProperty("QueryElementFormatShowedValues");
            ResetProperty("QueryElementOrderTypeValues");
            ResetProperty("QueryElementFormatValuesStyles");
            ResetProperty("QueryElementFormatConditionalStyles");
        }

        /// <summary>
        /// The AggregatedBy list, Format and Actions are shared by reference, so later changes
        /// through either element show in both. Analytics, Grouping, Name, the expression and the
        /// filter fields are not carried over. Attribute is copied only when non-null.
        /// </summary>
        private void CopyPropertiesToQueryElement(QueryElement qe)
        {
            qe.m_aggregatedby = this.m_aggregatedby;
            qe.AggregatedByIsDefinedBy = this.AggregatedByIsDefinedBy;
            if (Attribute != null)
            {
                qe.Attribute = Attribute;
            }
            qe.Description = this.Description;
            qe.FilterType = this.FilterType;
            qe.RankingCount = this.RankingCount;
            qe.RankingOrder = this.RankingOrder;
            qe.FunctionType = this.FunctionType;
            qe.AggregationType = this.AggregationType;
            qe.m_format = this.m_format;
            qe.m_actions = this.m_actions;
            qe.GroupBy = this.GroupBy;
            qe.IsTreeFirstLevel = this.IsTreeFirstLevel;
            qe.IsNodeChildOfFiltersNode = this.IsNodeChildOfFiltersNode;
            qe.Percentage = this.Percentage;
            qe.CalculationGroup = this.CalculationGroup;
            qe.FilterlistvaluesWithIN = this.FilterlistvaluesWithIN;
        }

        /// <summary>
        /// Builds a new element that copies either the attribute or a recursive clone of the
        /// aggregated element chain, plus the settings from CopyPropertiesToQueryElement. Filter
        /// group, list values, ranges and the expression are left at their defaults, and the clone
        /// gets a new Id.
        /// </summary>
        public QueryElement CloneWithOutFilters()
        {
            QueryElement qe = null;
            if (AggregatedQueryElement == null)
            {
                qe = new QueryElement(m_Structure);
                qe.Attribute = this.Attribute;
            }
            else
            {
                qe = new QueryElement(m_Structure);
                qe.AggregatedQueryElement = AggregatedQueryElement.CloneWithOutFilters();
            }
            CopyPropertiesToQueryElement(qe);
            return qe;
        }

        public List<QueryTranslatableConstant> TranslatableConstants
        {
            get { return m_prologStructure.TranslatableConstants; }
        }

        /// <summary>
        /// Recurses into the aggregated element and filter group first. Each of the three listed
        /// filter types becomes "id_Ranges" with one "&gt;" range whose left value depends on the
        /// element's type. Nested elements in list values and ranges are then converted. Any
        /// FilterType other than "id_None" finally marks the element as a filter.
        /// </summary>
        internal void ConvertVersion1ToVersion2()
        {
            if (AggregatedQueryElement != null)
            {
                AggregatedQueryElement.ConvertVersion1ToVersion2();
            }

            if (m_filtergroup != null)
            {
                m_filtergroup.ConvertVersion1ToVersion2(this);
            }
            if (FilterType == "id_Maximun".ToString() ||
                FilterType == "id_Minimun".ToString() ||
                FilterType == "id_Ranking".ToString())
            {
                FilterType = "id_Ranges".ToString();
                QueryRange qr = new QueryRange(m_Structure);
                qr.OperatorDescription = ">";
                // Numeric elements compare against 0. Dates and date-times compare against today,
                // converted with the flag true for DATE and false for DATETIME, and other types
                // compare against "a".
                if (IsNumericTypeOldVersion())
                {
                    qr.LeftValue = new QueryValue(m_Structure, "0", "0", QueryValueType.Numeric);
                }
                else
                {
                    if (Attribute == null)
                    {
                        qr.LeftValue = new QueryValue(m_Structure, "a", "a", QueryValueType.String);
                    }
                    else if (Attribute.Type == eDBType.DATE)
                    {
                        qr.LeftValue = new QueryValue(m_Structure, DateTimeHelper.ConvertToString(DateTime.Today, true), DateTimeHelper.ConvertToString(DateTime.Today, true), QueryValueType.DateTime);
                    }
                    else if (Attribute.Type == eDBType.DATETIME)
                    {
                        qr.LeftValue = new QueryValue(m_Structure, DateTimeHelper.ConvertToString(DateTime.Today, false), DateTimeHelper.ConvertToString(DateTime.Today, false), QueryValueType.DateTime);
                    }
                    else
                    {
                        qr.LeftValue = new QueryValue(m_Structure, "a", "a", QueryValueType.String); //other are character in relational mode
                    }
                }
                // The range added here is also visited by the loop below, but its left value is a
                // QueryValue, so it needs no further conversion.
                m_filterranges.Ranges.Add(qr);
            }
            if (FilterListValues.Count > 0)
            {
                foreach (object value in FilterListValues)
                {
                    if (value is QueryElement)
                    {
                        (value as QueryElement).ConvertVersion1ToVersion2();
                    }
                }
            }
            if (FilterRanges.Ranges.Count > 0)
            {
                foreach (QueryRange qr in FilterRanges.Ranges)
                {
                    // A two-sided range converts nested elements on both sides. A single-sided one
                    // converts only its left value.
                    if (qr.IsRange())
                    {
                        if (qr.LeftValue is QueryElement)
                        {
                            (qr.LeftValue as QueryElement).ConvertVersion1ToVersion2();
                        }
                        if (qr.RightValue is QueryElement)
                        {
                            (qr.RightValue as QueryElement).ConvertVersion1ToVersion2();
                        }
                    }
                    else
                    {
                        if (qr.LeftValue is QueryElement)
                        {
                            (qr.LeftValue as QueryElement).ConvertVersion1ToVersion2();
                        }
                    }
                }
            }
            if (FilterType != "id_None".ToString())
            {
                IsFilter = true;
            }
        }

        /// <summary>
        /// The flags are set first because the translator and the Expression setter both read them.
        /// The translator builds the expression from the version-2 fields, so those are cleared
        /// only after TrySetExpression. A failed parse is recorded in Error and the clearing still
        /// happens.
        /// </summary>
        public void ConvertVersion2ToVersion3(bool isFilter, bool isOrder) //V2 to V3
        {
            V2ToV3ExpressionsTranslator translator = new V2ToV3ExpressionsTranslator(m_Structure.Model);
            IsFilter = isFilter;
            IsOrderNode = isOrder;
            string expression;
            if (isFilter) {
                expression = translator.TranslateQueryFilterFormula(this);
            }
            else {
                bool isAggregation;
                expression = translator.TranslateQueryElementFormula(this, out isAggregation);
            }
            TrySetExpression(expression);

            //Remove old v2 properties:
            if (m_aggregatedby != null)
                m_aggregatedby.Clear();
            // The fields are assigned directly because the Attribute-style setters ignore null and
            // could not clear them.
            m_attribute = null;
            m_aggregatedQueryElement = null;
            if (m_filterlistvalues != null)
                m_filterlistvalues.Clear();
            if (m_filterranges != null && m_filterranges.Ranges != null)
                m_filterranges.Ranges.Clear();
            m_filtergroup = null;
        }

        /// <summary>
        /// All of the work is done by GenericHelper.ConvertVisibleAndAxisProperties, which receives
        /// the property names and values listed here.
        /// </summary>
        public void ConvertVersion3ToVersion4()
        {
            GenericHelper.ConvertVisibleAndAxisProperties(this, "QueryElementVisible", "QueryElementVisibility", "QueryElementType", "QueryElementAxisType", "Yes", "No", "Never", "Datum");
        }

        /// <summary>
        /// Returns the live list from the most recent successful parse. A failed TrySetExpression
        /// leaves the earlier list in place.
        /// </summary>
        public List<EntityKey> ReferencesTo()
        {
            return m_referencesTo;
        }
    }
}
