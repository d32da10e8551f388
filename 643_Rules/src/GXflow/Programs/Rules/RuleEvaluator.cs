/*
 * Evaluates workflow rules that arrive as XML. Every public Eval method first calls ParseRuleXml,
 * which builds a RuleSource, loads the process instance and fills in values: relevant data comes
 * from the instance's application data, and attribute values come from running each attribute's
 * SQL through DBAccess. Numeric, condition and subject rules split the expression on spaces into
 * prefix-order tokens of the form type:value. EvalMathExpression or EvalStringExpression then
 * walks these recursively, and every call shares one ref index. Timer rules instead read the
 * expression text as an ISO 8601 cycle, duration or date.
 */
using System;
using System.IO;
using System.Xml;

using System.Linq;

using GeneXus.Application;

using GXflow.API;

using Elderen.Iso8601.Converters;
using Elderen.Iso8601.Validation;

using System.Text.RegularExpressions;

namespace GXflow.Programs.Rules
{
    public class RuleEvaluator
    {

        #region Constants

        /// <summary>
        /// Tokens are split on single spaces, so a token cannot contain one; string literals are
        /// referenced by their position in the Strings list instead.
        /// </summary>
        private const char TOKEN_SEPARATOR = ' ';

        #endregion

        #region Fields

        private IGxContext m_Context;

        /// <summary>
        /// Matches &amp;name&amp; placeholders in attribute SQL; \w+ allows letters, digits and
        /// underscores, as in &amp;Amount&amp;.
        /// </summary>
        static Regex s_Regex = new Regex(@"(?<param>&\w+&)");

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new RuleEvaluator instance
        /// </summary>
        /// <param name="context">The GX context</param>
        public RuleEvaluator(IGxContext context)
        {
            // The context is used to load the process instance and work items and to reach the
            // data stores.
            m_Context = context;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Evaluates an expression
        /// </summary>
        /// <param name="prcInstanceId">Process instance id</param>
        /// <param name="prcDefinitionId">Process definition id</param>
        /// <param name="source">Rule source</param>
        public long EvalNumericalExpression(int prcDefinitionId, Int64 prcInstanceId, Int64 wrkItemId, string source)
        {
            // Stays 0 when the rule has no expression.
            long retVal = 0;

            RuleSource rule = this.ParseRuleXml(prcInstanceId, source);

            //Divide expression into tokens
            if (!String.IsNullOrEmpty(rule.Expression))
            {
                string[] exprParts = rule.Expression.Split(TOKEN_SEPARATOR);

                //Eval expression
                int index = 0;

                // Number literals evaluate to decimal, so Convert.ToInt64 rounds them; nbr:2.6
                // gives 3. A null result becomes 0.
                retVal = Convert.ToInt64(EvalMathExpression(rule, exprParts, ref index));
            }

            return retVal;
        }

        /// <summary>
        /// Evaluates Routing rules conditions
        /// </summary>
        /// <param name="prcInstanceId">Process instance id</param>
        /// <param name="prcDefinitionId">Process definition id</param>
        /// <param name="source">Rule source</param>
        public bool EvalCondition(int prcDefinitionId, long prcInstanceId, long wrkItemId, string source)
        {
            bool retVal = false;

            RuleSource rule = this.ParseRuleXml(prcInstanceId, source);

            //Divide expression into tokens
            if (!String.IsNullOrEmpty(rule.Expression))
            {
                string[] exprParts = rule.Expression.Split(TOKEN_SEPARATOR);

                //Eval expression
                int index = 0;

                // The tree must yield a bool; any other result, null included, makes this cast
                // throw.
                retVal = (bool)EvalMathExpression(rule, exprParts, ref index);
            }

            return retVal;
        }



        /// <summary>
        /// Evaluates AfterComplete rules calculations
        /// </summary>
        /// <param name="prcInstanceId">Process instance id</param>
        /// <param name="prcDefinitionId">Process definition id</param>
        /// <param name="source">Rule source</param>
        public void EvalAfterCompleteRule(int prcDefinitionId,  long prcInstanceId, long wrkItemId, string source)
        {
            RuleSource rule = this.ParseRuleXml(prcInstanceId, source);

            //Divide expression into tokens
            if (!String.IsNullOrEmpty(rule.Expression))
            {
                string[] exprParts = rule.Expression.Split(TOKEN_SEPARATOR);

                //Eval expression
                int index = 0;

                // The concatenated text replaces the Subject of the process instance loaded by
                // ParseRuleXml.
                rule.ProcessInstance.Subject = EvalStringExpression(rule, exprParts, ref index).ToString();
            }
        }

        /// <summary>
        /// Evaluates Timer rules calculations
        /// </summary>
        /// <param name="source">Rule source</param>
        public DateTime EvalTimer(int prcDefinitionId, Int64 prcInstanceId, Int64 wrkItemId, string source)
        {
			// The current moment is taken once and serves as the base for both cycle and duration
			// rules.
			Elderen.Iso8601.Definitions.ISO8601DateTime current = Elderen.Iso8601.Converters.DateConverter.ToISO8601DateTime(DateTime.Now);
			RuleSource rule = this.ParseRuleXml(prcInstanceId, source);

            //Divide expression into tokens
            if (!String.IsNullOrEmpty(rule.Expression))
            {
                string time = EvalTimerExpression(rule).ToString();



				// A cycle given only as repetitions and a duration is re-anchored at the creation
				// time of the first work item in the chain, with one more repetition. For example,
				// R3/PT1H becomes R4/start/PT1H, and the first repetition after now is returned.
				if (rule.Type == RuleType.CycleExpression)
                {
					Elderen.Iso8601.Definitions.ISO8601Cycle cycle = DateConverter.ToCycle(time);
					if (cycle.Interval is Elderen.Iso8601.Definitions.ISO8601IntervalDuration)
                    {
                        GXflow.API.Workitem workItem = new GXflow.API.Workitem(m_Context);
                        workItem.Load(wrkItemId);
						Elderen.Iso8601.Definitions.ISO8601DateTime cycleStart = DateConverter.ToISO8601DateTime(GetCycleStartDate(workItem));
						cycle = DateConverter.ToCycle("R" + (cycle.Repetitions + 1) + "/" + cycleStart + "/" + cycle.Interval);
						Elderen.Iso8601.Definitions.ISO8601DateTime nextDateTime = cycle.GetNextRepetitionDate(current);
                        // When the cycle has no repetition left after now, control falls through
                        // to MinValue.
                        if (nextDateTime != null)
                            return DateConverter.ToSystemDateTime(nextDateTime).ToLocalTime();
                    }
					else if (cycle.Interval is Elderen.Iso8601.Definitions.ISO8601IntervalStartDuration || cycle.Interval is Elderen.Iso8601.Definitions.ISO8601IntervalDurationEnd)
                    {
						// Cycles that already state a start or an end are used as written.
						Elderen.Iso8601.Definitions.ISO8601DateTime nextDateTime = cycle.GetNextRepetitionDate(current);
                        if (nextDateTime != null)
                            return Elderen.Iso8601.Converters.DateConverter.ToSystemDateTime(nextDateTime).ToLocalTime();
                    }
                }
                else if (rule.Type == RuleType.DurationExpression)
                {
	                // Now plus the duration; P2D gives the local time two days ahead.
	                Elderen.Iso8601.Definitions.ISO8601Duration duration = DateConverter.ToDuration(time);
                    return DateConverter.ToSystemDateTime(ISO8601Calculator.Add(current, duration)).ToLocalTime();
                }
                else if (rule.Type == RuleType.DateExpression)
                {
					// A date rule names an absolute moment, converted to local time.
					return DateConverter.ToSystemDateTime(DateConverter.ToISO8601DateTime(time)).ToLocalTime();
                }
            }

            // Returned for an empty expression, any other rule type, or a cycle with no further
            // repetition.
            return DateTime.MinValue;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Follows Previous links until Index is 0 and returns that item's Created time. The
        /// recursion depth equals the starting index.
        /// </summary>
        private DateTime GetCycleStartDate(GXflow.API.Workitem workitem)
        {
            if (workitem.Index == 0)
                return ((GXflow.API.NodeInstance)workitem).Created;

            return this.GetCycleStartDate(workitem.Previous);
        }


        /// <summary>
        /// Parses a Rule Source Xml String generating an internal memory representation
        /// </summary>
        /// <param name="prcInstanceId">Process instance id</param>
        /// <param name="xml">The Xml</param> 
        private RuleSource ParseRuleXml(long prcInstanceId, string xml)
        {
            RuleSource rule = new RuleSource();

            // Only significant whitespace is reported, so each Read below steps from tag to tag;
            // the fixed Read sequences depend on that layout. A null resolver stops external
            // resources from being fetched.
            XmlTextReader reader = new XmlTextReader(new StringReader(xml));
            reader.WhitespaceHandling = WhitespaceHandling.Significant;
            reader.XmlResolver = null;

            using (reader)
            {
                while (!reader.EOF)
                {
                    reader.Read();

                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.LocalName == RuleTags.TYPE)
                        {
                            // ReadString returns the element's text, which RuleSource.SetType maps
                            // to a RuleType.
                            rule.SetType(reader.ReadString());
                        }
                        else if (reader.LocalName == RuleTags.ATTRIBUTES && !reader.IsEmptyElement)
                        {
                            // Step onto the first Attribute. Its children are taken by position,
                            // in the order Name, Type, Sql, DataStore, and not by tag name.
                            reader.Read();

                            while (reader.LocalName == RuleTags.ATTRIBUTE)
                            {
                                Attribute attr = new Attribute();

                                reader.Read();
                                attr.Name = reader.ReadString();

                                reader.Read();
                                attr.SetType(reader.ReadString());

                                reader.Read();
                                attr.SqlStatement = reader.ReadString();

                                reader.Read();
                                attr.DataStoreName = reader.ReadString();

                                // Step past the closing DataStore and Attribute tags onto the next
                                // sibling; the loop ends once that sibling is not an Attribute.
                                reader.Read();
                                reader.Read();

                                rule.AddAttribute(attr);
                            }
                        }
                        else if (reader.LocalName == RuleTags.RELEVANT_DATA_COLLECTION && !reader.IsEmptyElement)
                        {
                            // Each RelevantData holds Name then Type; the two trailing reads skip
                            // both closing tags.
                            reader.Read();

                            while (reader.LocalName == RuleTags.RELEVANT_DATA)
                            {
                                RelevantData relData = new RelevantData();

                                reader.Read();
                                relData.Name = reader.ReadString();

                                reader.Read();
                                relData.SetType(reader.ReadString());

                                reader.Read();
                                reader.Read();

                                rule.AddRelevantData(relData);
                            }
                        }
                        else if (reader.LocalName == RuleTags.STRINGS && !reader.IsEmptyElement)
                        {
                            reader.Read();

                            while (reader.Name == RuleTags.STRING)
                            {
                                // The order of addition sets the index that str:N tokens use;
                                // duplicates are kept.
                                rule.AddString(reader.ReadString());
                                reader.Read();
                            }
                        }
                        else if (reader.LocalName == RuleTags.DOMAINS && !reader.IsEmptyElement)
                        {
                            reader.Read();

                            while (reader.LocalName == RuleTags.DOMAIN)
                            {
                                reader.Read();
                                string domainName = reader.ReadString();

                                reader.Read();
                                string domainType = reader.ReadString();

                                // Domain maps type codes N, D, T and B, and treats anything else
                                // as character.
                                Domain domain = new Domain(domainName, domainType);

                                reader.Read();
                                // An empty or missing EnumValues list leaves the domain without
                                // values, and the reads below still move to the next Domain.
                                if (reader.LocalName == RuleTags.ENUM_VALUES && !reader.IsEmptyElement)
                                {
                                    reader.Read();

                                    while (reader.LocalName == RuleTags.ENUM_VALUE)
                                    {
                                        reader.Read();
                                        string enumValName = reader.ReadString();

                                        reader.Read();
                                        string enumValValue = reader.ReadString();

                                        // A name already present in the domain is ignored, so the
                                        // first value wins.
                                        domain.AddEnumeratedValue(enumValName, enumValValue);

                                        reader.Read();
                                        reader.Read();
                                    }
                                }

                                // Skip the closing EnumValues or Domain tags so the loop condition
                                // sees the next Domain.
                                reader.Read();
                                reader.Read();

                                rule.AddDomain(domain);
                            }
                        }
                        else if (reader.LocalName == RuleTags.EXPRESSION)
                        {
                            // Trimmed so splitting on spaces gives no empty first or last token.
                            rule.Expression = reader.ReadString().Trim();
                        }
                    }
                }
            }

            //Load data from the data base (Attributes and RelevantData)
            GXflow.API.ProcessInstance prcInstance = new GXflow.API.ProcessInstance(m_Context);
            // The instance is loaded only after parsing, because LoadData reads its application
            // data.
            prcInstance.Load(prcInstanceId);
            rule.ProcessInstance = prcInstance;

            // Relevant data must be loaded before attributes, since attribute SQL embeds relevant
            // data values.
            this.LoadData(prcInstance, rule);

            return rule;
        }

        /// <summary>
        /// Loads Relevant Data and Attributes values
        /// </summary>
        /// <param name="prcInstance">Process instance</param>
        /// <param name="source">Rule source</param>
        private void LoadData(GXflow.API.ProcessInstance prcInstance, RuleSource source)
        {
            //Load Relevant Data
            foreach (RelevantData relevantData in source.RelevantData)
            {
                // The value is chosen by the declared type, not by what the application data
                // holds.
                GXflow.API.ApplicationData appData = prcInstance.GetApplicationDataByName(relevantData.Name);
                switch (relevantData.Type)
                {
                    case BasicDataType.Numeric:
                        relevantData.Value = appData.NumericValue;
                        break;

                    case BasicDataType.Date:
                        relevantData.Value = appData.DateValue;
                        break;

                    case BasicDataType.DateTime:
                        relevantData.Value = appData.DateTimeValue;
                        break;

                    case BasicDataType.Boolean:
                        relevantData.Value = appData.BooleanValue;
                        break;

                    default:
                        relevantData.Value = appData.CharacterValue;
                        break;
                }
            }

            //Load Attributes (from attribute table data store)
            foreach (Attribute attribute in source.Attributes)
            {
                // Each &name& becomes a literal. Numbers and booleans use ToString. Character
                // values have their quotes doubled, so it's becomes it''s, but no quotes are added
                // around them. Dates and datetimes become 'year/month/day' without padding,
                // dropping any time part. Example: id = &Id& with Id 42 gives id = 42.
                string sql = s_Regex.Replace(attribute.SqlStatement, (m) =>
                {
                    string fullParam = m.Groups[0].Value;
                    // Drop the enclosing ampersands, so &Id& becomes Id.
                    string paramWoTokens = fullParam.Substring(1, fullParam.Length - 2);
                    var relDataFound = source.GetRelevantDataByName(paramWoTokens);
                    if (relDataFound != null)
                    {
                        switch (relDataFound.Type)
                        {
                            case BasicDataType.Numeric:
                            case BasicDataType.Boolean:

                                return relDataFound.Value.ToString();

                            case BasicDataType.Character:

                                return relDataFound.Value.ToString().Replace("'", "''");

                            case BasicDataType.Date:

                                DateTime dateVal = (DateTime)relDataFound.Value;

                                return string.Format("'{0}/{1}/{2}'", dateVal.Year, dateVal.Month, dateVal.Day);
                            case BasicDataType.DateTime:

                                DateTime datetimeVal = (DateTime)relDataFound.Value;

                                return string.Format("'{0}/{1}/{2}'", datetimeVal.Year, datetimeVal.Month, datetimeVal.Day);
                        }
                    }
                    // Reached only for names with no relevant data, which become 0.
                    return relDataFound == null ? "0" : relDataFound.Value.ToString();
                });
                
                // The first cell of the first row, or null when the query returns no rows.
                object resultValue = DBAccess.ExecuteSql(m_Context, attribute.DataStoreName, sql, attribute.Type);

                attribute.Value = resultValue;
            }
        }

        /// <summary>
        /// Evaluates a Timer Expression
        /// </summary>
        /// <param name="source">Rule source</param>
        private static string EvalTimerExpression(RuleSource source)
        {
            // Timer text is used exactly as written; no token evaluation applies.
            return source.Expression;
        }

        /// <summary>
        /// Evaluates a String Expression
        /// </summary>
        /// <param name="source">Rule source</param>
        /// <param name="exprParts">Expression tokens</param>
        /// <param name="index">Current token index</param>
        private static string EvalStringExpression(RuleSource source, string[] exprParts, ref int index)
        {
            // Each token is type:value; text after a second colon is not used.
            string[] exprToken = exprParts[index].Split(':');
            string type = exprToken[0];

            // The index advances before any recursion, so operands consume the following tokens in
            // prefix order. Example: bop:+ str:0 var:Name gives strings[0] followed by Name's
            // value.
            index++;

            if (type == TokenTypes.BINARY_OP && exprToken[1] == "+")
            {
                return EvalStringExpression(source, exprParts, ref index) + EvalStringExpression(source, exprParts, ref index);
            }
            else if (type == TokenTypes.VARIABLE)
            {
                RelevantData relData = source.GetRelevantDataByName(exprToken[1]);
                if (relData != null)
                {
                    switch (relData.Type)
                    {
                        case BasicDataType.Date:
                            // Dates are formatted with the current culture's short date pattern.
                            return ((DateTime)relData.Value).ToShortDateString();
                        case BasicDataType.DateTime:
                            return ((DateTime)relData.Value).ToShortDateString() + " " + ((DateTime)relData.Value).ToShortTimeString();
                        default:
                            // Other values are trimmed, which removes padding from character data.
                            return relData.Value.ToString().Trim();
                    }
                }
            }
            else if (type == TokenTypes.ATTRIBUTE)
            {
                Attribute attribute = source.GetAttributeByName(exprToken[1]);
                if (attribute != null)
                {
                    switch (attribute.Type)
                    {
                        case AttributeType.Date:
                            return ((DateTime)attribute.Value).ToShortDateString();
                        case AttributeType.DateTime:
                            return ((DateTime)attribute.Value).ToShortDateString() + " " + ((DateTime)attribute.Value).ToShortTimeString();
                        default:
                            return attribute.Value.ToString().Trim();
                    }
                }
            }
            else if (type == TokenTypes.ENUM_VALUE)
            {
                // eval tokens name Domain.Value; an unknown domain or value makes ToString throw
                // on null.
                return source.GetDomainEnumeratedValue(exprToken[1]).ToString();
            }
            else if (type == TokenTypes.STRING)
            {
                // str:N indexes the Strings list; an N out of range throws.
                return source.GetStringAtPosition(Int32.Parse(exprToken[1]));
            }

            // Unknown names and other token types contribute an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Evaluates a mathematical or boolean expression
        /// </summary>
        /// <param name="source">Rule source</param>
        /// <param name="exprParts">Expression tokens</param>
        /// <param name="index">Current token index</param>
        private static object EvalMathExpression(RuleSource source, string[] exprParts, ref int index)
        {
            // Same token scheme as EvalStringExpression. Example: bop:> var:Amount nbr:100 reads
            // Amount, then 100m, then compares them.
            string[] exprToken = exprParts[index].Split(':');
            string type = exprToken[0];

            index++;

            if (type == TokenTypes.BINARY_OP)
            {
                string op = exprToken[1];

                object op1 = EvalMathExpression(source, exprParts, ref index);
                object op2 = EvalMathExpression(source, exprParts, ref index);

                // CompareTo needs both sides to share a runtime type. Number literals and long
                // attributes become decimal and dates become long ticks, so like values meet here.
                if (IsCompareOperator(op) && op1 is IComparable && op2 is IComparable)
                {
                    IComparable intOp1 = (IComparable)op1;
                    IComparable intOp2 = (IComparable)op2;

                    // Trimming makes padded character data equal its unpadded form; 'abc  ' equals
                    // 'abc'.
                    if (intOp1 is string)
                        intOp1 = ((String)intOp1).Trim();

                    if (intOp2 is string)
                        intOp2 = ((String)intOp2).Trim();


                    //Comparison
                    if (op == "<")
                        return (intOp1.CompareTo(intOp2) < 0);
                    else if (op == "<=")
                        return (intOp1.CompareTo(intOp2) <= 0);
                    else if (op == ">")
                        return (intOp1.CompareTo(intOp2) > 0);
                    else if (op == ">=")
                        return (intOp1.CompareTo(intOp2) >= 0);
                    else if (op == "<>")
                        return (intOp1.CompareTo(intOp2) != 0);
                    else
                        return (intOp1.CompareTo(intOp2) == 0);
                }
                else if (IsArithmeticOperator(op))
                {
                    // Integer arithmetic runs only when both sides are long, as date ticks are;
                    // End minus Start gives a tick difference. Division truncates, and a zero
                    // divisor throws.
                    if (op1 is long && op2 is long)
                    {
                        //Artihmetic calculation for integers
                        long intOp1 = (long)op1;
                        long intOp2 = (long)op2;

                        if (op == "+")
                            return intOp1 + intOp2;
                        else if (op == "-")
                            return intOp1 - intOp2;
                        else if (op == "*")
                            return intOp1 * intOp2;
                        else
                            return intOp1 / intOp2;
                    }
                    else if (op == "+" && op1 is string && op2 is string)
                    {
                        // Two strings joined with + are concatenated.
                        return op1.ToString() + op2.ToString();
                    }
                }
                else if (IsBooleanOperator(op) && op1 is Boolean && op2 is Boolean)
                {
                    //Boolean calculation
                    if (op == "and")
                        return (Boolean)op1 && (Boolean)op2;
                    else
                        return (Boolean)op1 || (Boolean)op2;
                }
            }
            else if (type == TokenTypes.UNARY_OP)
            {
                // The single operand is evaluated first; - negates a long and not inverts a bool.
                object op = EvalMathExpression(source, exprParts, ref index);

                if (exprToken[1] == "-" && op is long)
                {
                    return -(long)op;
                }
                else if (exprToken[1] == "not" && op is Boolean)
                {
                    return !(Boolean)op;
                }
            }
            else if (type == TokenTypes.VARIABLE)
            {
                RelevantData relData = source.GetRelevantDataByName(exprToken[1]);
                if (relData != null)
                {
                    object val = relData.Value;
                    if (val is DateTime)
                    {
                        // Dates become ticks so that they compare and subtract as long values.
                        return ((DateTime)val).Ticks;
                    }
                    return val;
                }
            }
            else if (type == TokenTypes.ATTRIBUTE)
            {
                Attribute attribute = source.GetAttributeByName(exprToken[1]);
                if (attribute != null)
                {
                    object val = attribute.Value;
                    // An attribute whose query returned no rows gives null.
                    if (val != null)
                    {
                        if( val is DateTime)
                        {
                            return ((DateTime)val).Ticks;
                        }
                        else if(val is long)
                        {
                            // Long values become decimal to match number literals in comparisons.
                            return Convert.ToDecimal((long)val);
                        }
                        return val;
                    }
                    
                }
            }
            else if (type == TokenTypes.ENUM_VALUE)
            {
                return source.GetDomainEnumeratedValue(exprToken[1]);
            }
            else if (type == TokenTypes.NUMBER)
            {
                // Decimal.Parse follows the current culture's decimal separator.
                return Decimal.Parse(exprToken[1]);
            }
            else if (type == TokenTypes.STRING)
            {
                return source.GetStringAtPosition(Int32.Parse(exprToken[1]));
            }
            else if (type == TokenTypes.BOOLEAN_LITERAL)
            {
                // blit:t is true; any other value is false.
                return (exprToken[1] == "t");
            }

            // Unknown tokens and unmatched operand types yield null.
            return null;
        }

        /// <summary>
        /// Checks if the operator is any of: <, <=, >, >=, <>, =
        /// </summary>
        /// <param name="op">The operator</param>
        private static Boolean IsCompareOperator(string op)
        {
            return (op == "<" || op == "<=" || op == ">" || op == ">=" || op == "<>" || op == "=");
        }

        /// <summary>
        /// Checks if the operator is any of: +, -, *, /
        /// </summary>
        /// <param name="op">The operator</param>
        private static Boolean IsArithmeticOperator(string op)
        {
            return (op == "+" || op == "-" || op == "*" || op == "/");
        }

        /// <summary>
        /// Checks if the operator is any of: and, or, not
        /// </summary>
        /// <param name="op">The operator</param>
        private static Boolean IsBooleanOperator(string op)
        {
            // Lowercased, so AND and Or also count as boolean operators here.
            op = op.ToLower();
            return (op == "and" || op == "or" || op == "not");
        }

        #endregion

        /// <summary>
        /// Local element names the parser recognises in rule XML.
        /// </summary>
        private class RuleTags
        {
            public const string TYPE = "Type";
            public const string ATTRIBUTES = "Attributes";
            public const string ATTRIBUTE = "Attribute";
            public const string NAME = "Name";
            public const string VALUE = "Value";
            public const string SQL = "Sql";
            public const string DATA_STORE = "DataStore";
            public const string RELEVANT_DATA_COLLECTION = "RelevantDataCollection";
            public const string RELEVANT_DATA = "RelevantData";
            public const string STRINGS = "Strings";
            public const string STRING = "String";
            public const string DOMAINS = "Domains";
            public const string DOMAIN = "Domain";
            public const string ENUM_VALUES = "EnumValues";
            public const string ENUM_VALUE = "EnumValue";
            public const string EXPRESSION = "Expression";
        }

        /// <summary>
        /// Token type prefixes that appear before the colon in each expression token.
        /// </summary>
        private class TokenTypes
        {
            public const string BINARY_OP = "bop";
            public const string UNARY_OP = "uop";
            public const string NUMBER = "nbr";
            public const string VARIABLE = "var";
            public const string ATTRIBUTE = "attr";
            public const string STRING = "str";
            public const string BOOLEAN_LITERAL = "blit";
            public const string ENUM_VALUE = "eval";
        }
    }
}
