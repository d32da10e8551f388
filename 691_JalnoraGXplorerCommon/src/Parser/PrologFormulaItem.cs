namespace Jalnora.GXplorer.Common.Parser
{
    using System.Collections.Generic;
    using Jalnora.GXplorer.Common.Objects;

    /// <summary>
    /// Holds information about a formula item extracted from an <see cref="ArithmeticExpression"/>.
    /// </summary>
    public class PrologFormulaItem
    {
        /// <summary>
        /// The expression in string format.
        /// </summary>
        public string StringExpression { get; } = "";

        /// <summary>
        /// The expression in Prolog format.
        /// </summary>
        public string PrologExpression { get; private set; } = "";

        /// <summary>
        /// The formula item aggregation.
        /// </summary>
        public Aggregation Aggregation { get; }

        /// <summary>
        /// The formula item GeneXus type.
        /// </summary>
        public GeneXusType GXType { get; } = GeneXusType.Undefined;

        /// <summary>
        /// The formula item type.
        /// </summary>
        public ArithmeticExpressionType Type { get; }

        /// <summary>
        /// The GUID of the attribute of the formula item, if the formula item type is an attribute.
        /// </summary>
        public string AttributeGuidStr { get; }
        
        /// <param name="stringExpression">The expression in string format.</param>
        /// <param name="prologExpression">The expression in prolog format.</param>
        /// <param name="aggregation">The formula item aggregation.</param>
        /// <param name="gxType">The formula item GeneXus type.</param>
        /// <param name="type">The formula item type.</param>
        /// <param name="attributeGuidStr">The GUID of the attribute of the formula item, if the formula item type is an attribute.</param>
        public PrologFormulaItem(string stringExpression, string prologExpression, Aggregation aggregation, GeneXusType gxType, ArithmeticExpressionType type, string attributeGuidStr)
        {
            StringExpression = stringExpression;
            PrologExpression = prologExpression;
            Aggregation = aggregation;
            GXType = gxType;
            Type = type;
            AttributeGuidStr = attributeGuidStr;
        }

        /// <summary>
        /// Close prolog translation.
        /// </summary>
        /// <param name="makeItemAgg">Method used to close aggreagation.</param>
        public void Close(MakeItemAggDelegate makeItemAgg)
        {
            string item;
            // Closes with no aggregation, empty string expressions and no local filters; the
            // delegate's output replaces PrologExpression.
            makeItemAgg(PrologExpression, Aggregation.None, new AggregationStructure(Aggregation.None), "", "", new List<LocalFilter>(), out item);
            PrologExpression = item;
        }
    }
}
