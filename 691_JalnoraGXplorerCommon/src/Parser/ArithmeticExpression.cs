/*
 * Builds a parsed arithmetic expression bottom-up, keeping three parallel views: a token-based
 * Expression with its display string, a comma-joined Prolog string, and a flat PrologItems list
 * with a Formula that mixes item positions and operator or parenthesis strings. The leaf
 * constructor makes one item, and the unary, binary and parenthesis constructors merge their
 * children's items and formulas. The binary constructor uses OperateGeneXusTypesAndPictures to
 * derive the result type and picture, and throws when the operand types cannot be combined. Once
 * the tree is built, Close passes the items through the caller-supplied MakeItemAggDelegate, or
 * for an Average aggregation replaces them with numerator and denominator items.
 */
namespace Jalnora.GXplorer.Common.Parser
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Jalnora.Elderen.Common;
    using Jalnora.GXplorer.Common.Helpers;
    using Jalnora.GXplorer.Common.Objects;
    using Jalnora.GXplorer.Common.Parts;
    using Jalnora.GXplorer.Common.Resources;

    /// <summary>
    /// Holds information about an expression.
    /// </summary>
    public class ArithmeticExpression
    {
        /// <summary>
        /// The default picture.
        /// </summary>
        public string DefaultPicture { get; } = "";

        public Expression Expression { get; } = new Expression();

        public string PrologExpression { get; private set; } = "";

        /// <summary>
        /// True by default only for the parameterless constructor; the leaf constructor sets it
        /// only for the Constant type, and composites derive it from their operands.
        /// </summary>
        public bool HasConstantValue { get; } = true;

        public GeneXusType GXType { get; } = GeneXusType.Undefined;

        public eDBType EDBType { get; } = eDBType.UNKNOWN;

        public ArithmeticExpressionType Type { get; }

        public bool IsEnumerated { get; }
        
        /// <summary>
        /// A list describing which operations should be made to the 'PrologItems' items.
        /// For example:
        /// <para>... e.g. <c>[PrologItem0, aggregation(Aggregation.Count), PrologItem0, PrologItem1, addition, PrologItem2, PrologItem3, addition, multiplication]</c></para>
        /// This formula would mean <c>PrologItem0*Count(PrologItem0 + PrologItem1) + (PrologItem2 + PrologItem3)</c>.
        /// </summary>
        public ArrayList Formula { get; private set; } = new ArrayList();

        /// <summary>
        /// A list holding the items of the expression in Prolog format.
        /// For example, the following string expression <c>Attribute1 + 10*Attribute2</c> would be divided into 2 items:
        /// the first one with the value <c>ATT(Attribute1)</c> and the second one with the value <c>10*ATT(Attribute2)</c>.
        /// </summary>
        public List<PrologFormulaItem> PrologItems { get; private set; } = new List<PrologFormulaItem>();

        /// <summary>
        /// Filled by Close with the AttributeGuidStr of every Attribute-typed item; empty until
        /// Close runs.
        /// </summary>
        public List<string> TopLevelAttributeGuidsStr { get; private set; } = new List<string>();

        /// <summary>
        /// Leaves every default in place: empty expression and Prolog string, constant, Undefined
        /// type, no items and an empty Formula.
        /// </summary>
        public ArithmeticExpression()
        {
            
        }

        /// <param name="expression">The expression in string format.</param>
        /// <param name="prologExpression">The expression in Prolog format.</param>
        /// <param name="innerExpression">The top level argument (encapsulated by an aggregation) arithmetic expression instance.</param>
        /// <param name="aggregation">The expression aggregation.</param>
        /// <param name="type">The expression type.</param>
        /// <param name="isEnumerated">Indicates wether the expression is enumeradted.</param>
        /// <param name="gxType">The expression GeneXus type.</param>
        /// <param name="eDBType">The expression database type.</param>
        /// <param name="defaultPicture">The expression default picture.</param>
        public ArithmeticExpression(Expression expression, string prologExpression, ArithmeticExpression innerExpression, Aggregation aggregation, ArithmeticExpressionType type, bool isEnumerated, GeneXusType gxType, eDBType eDBType, string defaultPicture)
        {
            Expression = expression;
            PrologExpression = prologExpression;
            InnerExpression = innerExpression;
            Aggregation = aggregation;
            Type = type;
            HasConstantValue = type == ArithmeticExpressionType.Constant;
            IsEnumerated = isEnumerated;
            GXType = gxType;
            EDBType = eDBType;
            DefaultPicture = defaultPicture;
            ClientSide = false;

            // Only an attribute leaf records its first token's data, which becomes the item's
            // AttributeGuidStr that Close later collects; every other leaf type passes null.
            string operand = type == ArithmeticExpressionType.Attribute ? expression.Tokens[0].Data : null;
            PrologItems.Add(new PrologFormulaItem(expression.StringExpression, prologExpression, aggregation, gxType, type, operand));
            // Integer Formula entries are 1-based positions into PrologItems. A leaf owns one
            // item, so its formula is [1].
            Formula.Add(1);
        }

        /// <param name="operatorStringExpression">The string expression of the operator applied.</param>
        /// <param name="operatorPrologExpression">The Prolog expression of the operator applied.</param>
        /// <param name="arithmeticExpression">The arithmetic expression instance.</param>
        public ArithmeticExpression(string operatorStringExpression, string operatorPrologExpression, ArithmeticExpression arithmeticExpression)
        {
            // Sign operators are accepted only on Integer or Real operands. Anything else throws,
            // with a message that depends on whether the operand is a bare attribute.
            if (arithmeticExpression.GXType == GeneXusType.Integer || arithmeticExpression.GXType == GeneXusType.Real)
            {
                string stringExpression = operatorStringExpression + arithmeticExpression.Expression.StringExpression;
                List<Token> tokens = Token.Join(Token.ArithmeticOperator(operatorStringExpression), arithmeticExpression.Expression.Tokens);

                Expression = new Expression(tokens, stringExpression);
                PrologExpression = operatorPrologExpression + "," + arithmeticExpression.PrologExpression;
                InnerExpression = null;
                Aggregation = Aggregation.None;
                Type = ArithmeticExpressionType.Expression;
                // A leading sign does not change constancy, type, picture or client-side need, so
                // these are copied from the operand.
                HasConstantValue = arithmeticExpression.HasConstantValue;
                IsEnumerated = false;
                GXType = arithmeticExpression.GXType;
                EDBType = GenericHelper.GeneXusTypeToEDBType(GXType);
                DefaultPicture = arithmeticExpression.DefaultPicture;
                ClientSide = arithmeticExpression.ClientSide;

                // The operand's items are reused unchanged, so the operator is only prepended and
                // no positions shift. For example, "-" applied to a leaf gives the formula ["-",
                // 1].
                PrologItems.AddRange(arithmeticExpression.PrologItems);
                Formula.Add(operatorStringExpression);
                Formula.AddRange(arithmeticExpression.Formula);
            }
            else
            {
                throw new Exception(GetInvalidNumericExpressionMessage(arithmeticExpression.Expression.StringExpression, arithmeticExpression.Type == ArithmeticExpressionType.Attribute));
            }
        }

        /// <param name="arithmeticExpression1">The arithmetic expression instance which is the expression's left operand.</param>
        /// <param name="operatorStringExpression">The string expression of the operator applied.</param>
        /// <param name="operatorPrologExpression">The Prolog expression of the operator applied.</param>
        /// <param name="arithmeticExpression2">The arithmetic expression instance which is the expression's right operand.</param>
        public ArithmeticExpression(ArithmeticExpression arithmeticExpression1, string operatorStringExpression, string operatorPrologExpression, ArithmeticExpression arithmeticExpression2)
        {
            // The display string is built before the type check because the error message at the
            // end needs it.
            string stringExpression = arithmeticExpression1.Expression.StringExpression + " " + operatorStringExpression + " " + arithmeticExpression2.Expression.StringExpression;
            // An Undefined result type means the operator is not supported for this pair of types,
            // and it sends control to the throw.
            OperateGeneXusTypesAndPictures(arithmeticExpression1.GXType, arithmeticExpression1.DefaultPicture, operatorStringExpression, arithmeticExpression2.GXType, arithmeticExpression2.DefaultPicture, out GeneXusType resultGxType, out string resultPicture);

            if (resultGxType != GeneXusType.Undefined)
            {
                List<Token> tokens = Token.Join(arithmeticExpression1.Expression.Tokens, Token.ArithmeticOperator(operatorStringExpression), arithmeticExpression2.Expression.Tokens);

                Expression = new Expression(tokens, stringExpression);
                PrologExpression = arithmeticExpression1.PrologExpression + "," + operatorPrologExpression + "," + arithmeticExpression2.PrologExpression;
                InnerExpression = null;
                Aggregation = Aggregation.None;
                Type = ArithmeticExpressionType.Expression;
                // The result is constant only when both sides are constant.
                HasConstantValue = arithmeticExpression1.HasConstantValue && arithmeticExpression2.HasConstantValue;
                IsEnumerated = false;
                GXType = resultGxType;
                EDBType = GenericHelper.GeneXusTypeToEDBType(GXType);
                DefaultPicture = resultPicture;

                // The condition assigns ClientSide as the OR of both operands' flags, so
                // client-side evaluation spreads upward. Otherwise the operator decides. "*" needs
                // the client only when neither side is constant: a*b gives true, 2*a gives false.
                // "/" needs it whenever the divisor is not constant: a/b gives true, a/2 gives
                // false. All other operators give false.
                if (ClientSide = arithmeticExpression1.ClientSide || arithmeticExpression2.ClientSide)
                {
                    ClientSide = true;
                }
                else
                {
                    switch (operatorStringExpression)
                    {
                        case "*":
                            ClientSide = !arithmeticExpression1.HasConstantValue && !arithmeticExpression2.HasConstantValue;
                            break;

                        case "/":
                            ClientSide = !arithmeticExpression2.HasConstantValue;
                            break;

                        default:
                            ClientSide = false;
                            break;
                    }
                }

                // Left items come first, so left formula positions stay valid. Right positions are
                // shifted by the left item count, and its operator and parenthesis strings are
                // copied as they are. For example, a left formula [1,"+",2] with two items and a
                // right formula [1] joined by "*" give [1,"+",2,"*",3].
                PrologItems.AddRange(arithmeticExpression1.PrologItems);
                PrologItems.AddRange(arithmeticExpression2.PrologItems);
                Formula.AddRange(arithmeticExpression1.Formula);
                Formula.Add(operatorStringExpression);
                for (int i = 0; i < arithmeticExpression2.Formula.Count; i++)
                {
                    if (arithmeticExpression2.Formula[i] is string)
                    {
                        Formula.Add(arithmeticExpression2.Formula[i]);
                        continue;
                    }
                    Formula.Add((int)arithmeticExpression2.Formula[i] + arithmeticExpression1.PrologItems.Count);
                }
            }
            else
            {
                // The message names both operand types and the operator, using the display string
                // built above.
                throw new Exception(GetInvalidOperationMessage(stringExpression, arithmeticExpression1.GXType, operatorStringExpression, arithmeticExpression2.GXType));
            }
        }

        /// <param name="arithmeticExpression">The arithmetic expression instance encapsulated by parenthesis.</param>
        public ArithmeticExpression(ArithmeticExpression arithmeticExpression)
        {
            // Parentheses are added to the tokens, the Prolog string and the Formula as "(" and
            // ")" string entries. The items are unchanged, and a later binary combination copies
            // these strings without shifting them.
            string stringExpression = "(" + arithmeticExpression.Expression.StringExpression + ")";
            List<Token> tokens = Token.Join(Token.OpenParenthesis, arithmeticExpression.Expression.Tokens, Token.CloseParenthesis);

            Expression = new Expression(tokens, stringExpression);
            PrologExpression = TokensHelper.getOpenParToken() + "," + arithmeticExpression.PrologExpression + "," + TokensHelper.getCloseParToken();
            InnerExpression = null;
            Aggregation = Aggregation.None;
            Type = ArithmeticExpressionType.Expression;
            HasConstantValue = arithmeticExpression.HasConstantValue;
            IsEnumerated = false;
            GXType = arithmeticExpression.GXType;
            EDBType = GenericHelper.GeneXusTypeToEDBType(GXType);
            DefaultPicture = arithmeticExpression.DefaultPicture;
            ClientSide = arithmeticExpression.ClientSide;

            PrologItems.AddRange(arithmeticExpression.PrologItems);
            Formula.Add("(");
            Formula.AddRange(arithmeticExpression.Formula);
            Formula.Add(")");
        }

        /// <summary>
        /// Set only by the leaf constructor. Every composite constructor sets it to null, so the
        /// three Inner properties below return "" or None for any combined expression.
        /// </summary>
        public ArithmeticExpression InnerExpression { get; private set; }

        public string InnerStringExpression
        {
            get
            {
                if (InnerExpression != null)
                {
                    return InnerExpression.Expression.StringExpression;
                }
                return "";
            }
        }

        public string InnerPrologExpression
        {
            get
            {
                if (InnerExpression != null)
                {
                    return InnerExpression.PrologExpression;
                }
                return "";
            }
        }

        public Aggregation InnerExpressionAggregation
        {
            get
            {
                if (InnerExpression != null)
                {
                    return InnerExpression.Aggregation;
                }
                return Aggregation.None;
            }
        }

        /// <summary>
        /// Only a leaf carries an aggregation; unary, binary and parenthesised expressions are
        /// always None.
        /// </summary>
        public Aggregation Aggregation { get; }

        public bool ClientSide { get; }

        /// <summary>
        /// Close prolog translation with filters.
        /// </summary>
        /// <param name="makeItemAgg">Method used to close aggreagation.</param>
        /// <param name="localFilters">Filters of LEADS.</param>
        public void ClosePrologExpression(MakeItemAggDelegate makeItemAgg, List<LocalFilter> localFilters)
        {
            string item;
            // Hands the whole expression to the delegate with no aggregation and the given
            // filters, and the delegate's out value replaces PrologExpression. PrologItems are not
            // touched.
            makeItemAgg(PrologExpression, Aggregation.None, new AggregationStructure(Aggregation.None),this.Expression.StringExpression, InnerStringExpression, localFilters, out item);
            PrologExpression = item;
        }

        public void Close(bool isAdvancedExpression, AggregationStructure aggStruct, MakeItemAggDelegate makeItemAgg)
        {
            // Only an advanced expression without aggregation has its whole Prolog string closed,
            // with an empty filter list. The non-short-circuit & gives the same result as && here.
            if (aggStruct.Aggregation == Aggregation.None & isAdvancedExpression)
            {
                ClosePrologExpression(makeItemAgg, new List<LocalFilter>());
            }

            // The list is cleared so that repeated calls do not duplicate GUIDs. It is collected
            // before the Average branch replaces PrologItems, so it reflects the original
            // attribute items.
            TopLevelAttributeGuidsStr.Clear();
            foreach (PrologFormulaItem prologItem in PrologItems)
            {
                if (prologItem.Type == ArithmeticExpressionType.Attribute)
                {
                    TopLevelAttributeGuidsStr.Add(prologItem.AttributeGuidStr);
                }
            }
            
            // Without an outer aggregation, each item that is itself unaggregated is closed one at
            // a time through the delegate, and aggregated items keep their Prolog text.
            if (aggStruct.Aggregation == Aggregation.None)
            {
                foreach (PrologFormulaItem prologItem in PrologItems)
                {
                    if (prologItem.Aggregation == Aggregation.None)
                    {
                        prologItem.Close(makeItemAgg);
                    }
                }
            }
            else
            {
                // With an outer aggregation, Formula and PrologItems are reset. Only Average
                // repopulates PrologItems, and Formula stays empty in every case.
                Formula = new ArrayList();
                PrologItems = new List<PrologFormulaItem>();

                if (aggStruct.Aggregation == Aggregation.Average)
                {
                    string unweightedPrologExpression, weightPrologExpression;
                    Aggregation expressionAggregation, unweightedAggregation;
                    Aggregation sumAggregation, cntAggregation;
                    AggregationStructure aggStructSum, aggStructCount;
                    GeneXusType expressionGxType, weightGxType;

                    // Unweighted average: Sum and Count are both applied to InnerExpression's
                    // Prolog string with its own aggregation, and the count item is typed Integer.
                    if (aggStruct.WeightedByAttribute == null)
                    {
                        unweightedPrologExpression = InnerExpression.PrologExpression;
                        weightPrologExpression = InnerExpression.PrologExpression;
                        expressionAggregation = InnerExpression.Aggregation;
                        unweightedAggregation = InnerExpression.Aggregation;
                        sumAggregation = Aggregation.Sum;
                        cntAggregation = Aggregation.Count;
                        expressionGxType = InnerExpression.GXType;
                        weightGxType = GeneXusType.Integer;
                    }
                    else
                    {
                        unweightedPrologExpression = InnerExpression.PrologExpression;
                        // Weighted average: the numerator is the inner expression multiplied by
                        // the weight attribute. It is parenthesised when the inner expression has
                        // more than one item, so the product covers all of it. For example,
                        // Average(a+b) weighted by w becomes Sum((a+b)*w) over Sum(w).
                        if (InnerExpression.PrologItems.Count > 1)
                        {
                            unweightedPrologExpression = TokensHelper.getOpenParToken() + "," + unweightedPrologExpression + "," + TokensHelper.getCloseParToken();
                        }
                        unweightedPrologExpression = unweightedPrologExpression + "," + TokensHelper.getMultDivToken("*") + "," + TokensHelper.getAttToken(aggStruct.WeightedByAttribute.Id);
                        weightPrologExpression = TokensHelper.getAttToken(aggStruct.WeightedByAttribute.Id);
                        expressionAggregation = Aggregation.None;
                        unweightedAggregation = Aggregation.None;
                        sumAggregation = Aggregation.Sum;
                        cntAggregation = Aggregation.Sum;
                        var weightGxType1 = GenericHelper.GetAttributeDataType(aggStruct.WeightedByAttribute);
                        // The numerator type follows the "*" rules, so a weight type that does not
                        // combine with the inner type gives Undefined here instead of throwing.
                        OperateGeneXusTypesAndPictures(InnerExpression.GXType, "", "*", weightGxType1, "", out expressionGxType, out string _);
                        weightGxType = weightGxType1;
                    }

                    // Both aggregate structures copy the By attributes, so numerator and
                    // denominator are grouped the same way.
                    aggStructSum = new AggregationStructure(sumAggregation);
                    aggStructSum.ByAttributes.AddRange(aggStruct.ByAttributes);
                    aggStructCount = new AggregationStructure(cntAggregation);
                    aggStructCount.ByAttributes.AddRange(aggStruct.ByAttributes);
                    // The delegate closes each aggregate into a Prolog string. The two results
                    // become items 1 (numerator) and 2 (denominator), with no display string and
                    // the Expression type.
                    makeItemAgg(unweightedPrologExpression, expressionAggregation, aggStructSum, Expression.StringExpression, InnerStringExpression, new List<LocalFilter>(), out string resultExpression1);
                    makeItemAgg(weightPrologExpression, unweightedAggregation, aggStructCount, Expression.StringExpression, InnerStringExpression, new List<LocalFilter>(), out string resultExpression2);
                    PrologItems.Add(new PrologFormulaItem("", resultExpression1, sumAggregation, expressionGxType, ArithmeticExpressionType.Expression, null));
                    PrologItems.Add(new PrologFormulaItem("", resultExpression2, cntAggregation, weightGxType, ArithmeticExpressionType.Expression, null));
                }
            }
        }
        
        /// <summary>
        /// The rules are checked in order and the first match returns. With no match, the result is
        /// Undefined with an empty picture, which the binary constructor treats as invalid. In the
        /// numeric cases the operator is not checked, so for example Real*Real stays Real.
        /// </summary>
        private void OperateGeneXusTypesAndPictures(GeneXusType gxType1, string picture1, string op, GeneXusType gxType2, string picture2, out GeneXusType resultGxType, out string resultPicture)
        {
            //Substract dates = Datediff(integer)
            if (gxType1 == GeneXusType.Date &&
                gxType2 == GeneXusType.Date &&
                op == "-")
            {
                // A date minus a date yields a day count, typed Integer with the default integer
                // picture.
                resultGxType = GeneXusType.Integer;
                resultPicture = DefaultPictures.Integer;
                return;
            }
            //Add date with integers or substract date and integers = date
            else if (
                (gxType1 == GeneXusType.Date &&
                (gxType2 == GeneXusType.Integer || gxType2 == GeneXusType.Real)) ||
                ((gxType1 == GeneXusType.Integer || gxType1 == GeneXusType.Real) &&
                gxType2 == GeneXusType.Date))
            {
                // Any other operator leaves this branch without returning. Because the checks form
                // an else-if chain, execution skips to the Undefined result, so Date*2 is
                // rejected.
                if (op == "+" || op == "-")
                {
                    resultGxType = GeneXusType.Date;
                    // Date plus or minus a number keeps the date operand's picture, whichever side
                    // it is on.
                    resultPicture = gxType1 == GeneXusType.Date ? picture1 : picture2;
                    return;
                }
            }
            //Concat strings
            else if (gxType1 == GeneXusType.Character &&
                gxType2 == GeneXusType.Character &&
                op == "+")
            {
                resultGxType = GeneXusType.Character;
                resultPicture = OperatePictures(picture1, picture2);
                return;
            }
            //For Real and Real
            else if (gxType1 == GeneXusType.Real &&
                gxType2 == GeneXusType.Real)
            {
                resultGxType = gxType1; //=Real
                resultPicture = OperatePictures(picture1, picture2);
                return;
            }
            //For Integer
            else if (gxType1 == GeneXusType.Integer &&
                gxType2 == GeneXusType.Integer)
            {
                // Integer division is typed Real with the default real picture, so 7/2 is not
                // truncated by the type.
                if (op == "/")
                {
                    resultGxType = GeneXusType.Real;
                    resultPicture = DefaultPictures.Real;
                }
                else
                {
                    resultGxType = gxType1; //=Integer
                    resultPicture = OperatePictures(picture1, picture2);
                }

                return;
            }
            //Real and integer
            else if (gxType1 == GeneXusType.Real &&
                     gxType2 == GeneXusType.Integer)
            {
                // Mixed Real and Integer operands take Real and the Real operand's picture,
                // whichever side it is on.
                resultGxType = gxType1; //=Real
                resultPicture = picture1;
                return;
            }
            //Integer and Real
            else if (gxType1 == GeneXusType.Integer &&
                gxType2 == GeneXusType.Real)
            {
                resultGxType = gxType2; //=Real
                resultPicture = picture2;
                return;
            }
            resultGxType = GeneXusType.Undefined;
            resultPicture = "";
        }

        /// <summary>
        /// The left picture wins unless it is empty, in which case the right picture is returned,
        /// and that one may also be empty.
        /// </summary>
        private string OperatePictures(string picture1, string picture2)
        {
            if (picture1 != "")
            {
                return picture1;
            }
            else
            {
                return picture2;
            }
        }

        private string GetInvalidOperationMessage(string expression, GeneXusType gxType1, string op, GeneXusType gxType2)
        {
            // Converts both types into message text through GenericHelper before filling the
            // InvalidOperation resource format.
            return string.Format(Messages.InvalidOperation, expression, GenericHelper.GeneXusTypeToMessage(gxType1), op, GenericHelper.GeneXusTypeToMessage(gxType2));
        }

        private string GetInvalidNumericExpressionMessage(string gxExpression, bool gxExpressionIsAttribute)
        {
            // A bare attribute operand gets the attribute-specific message, and any other operand
            // gets the general numeric-expression message.
            if (gxExpressionIsAttribute)
            {
                return string.Format(Messages.InvalidNumericAttribute, gxExpression);
            }
            return string.Format(Messages.InvalidNumericExpression, gxExpression);
        }
    }
}
