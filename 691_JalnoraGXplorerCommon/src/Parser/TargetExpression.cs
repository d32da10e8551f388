namespace Jalnora.GXplorer.Common.Parser
{
    using Jalnora.Common.Helpers;

    /// <summary>
    /// Holds target expression information.
    /// </summary>
    public class TargetExpression
    {
        /// <summary>
        /// The target expression in string format.
        /// </summary>
        public string StringExpression { get; } = "";

        /// <summary>
        /// The target expression in prolog format.
        /// </summary>
        public string PrologExpression { get; } = "";

        /// <summary>
        /// The top level argument target expression in prolog format.
        /// </summary>
        public string InnerPrologExpression { get; } = "";

        /// <summary>
        /// The aggregation structure of the target expression.
        /// </summary>
        public AggregationStructure AggStruct { get; } = new AggregationStructure(Aggregation.None);

        /// <summary>
        /// Empty target: empty strings and an aggregation structure of Aggregation.None.
        /// </summary>
        public TargetExpression()
        {
            
        }

        /// <param name="stringExpression">The target expression in string format.</param>
        /// <param name="prologExpression">The target expression in prolog format.</param>
        /// <param name="innerPrologExpression">The top level argument target expression in prolog format.</param>
        /// <param name="aggStruct">The aggregation structure of the target expression.</param>
        /// <param name="innerExpressionAggregation">The aggregation of the top level argument.</param>
        /// <param name="anyTopLevelAggregation">Indicates if any top level item is aggregated.</param>
        public TargetExpression(string stringExpression, string prologExpression, string innerPrologExpression, AggregationStructure aggStruct, Aggregation innerExpressionAggregation, bool anyTopLevelAggregation)
        {
            StringExpression = stringExpression;
            PrologExpression = prologExpression;
            InnerPrologExpression = innerPrologExpression;
            InnerExpressionAggregation = innerExpressionAggregation;
            AggStruct = aggStruct;
            AnyTopLevelAggregation = anyTopLevelAggregation;
        }

        /// <summary>
        /// Aggregation of the top level argument, as passed in by the caller.
        /// </summary>
        public Aggregation InnerExpressionAggregation { get; }

        public bool AnyTopLevelAggregation { get; }
        
        /// <summary>
        /// Compares AggStruct only by its Aggregation, not by its By attributes; throws on a null
        /// argument.
        /// </summary>
        public bool Equals(TargetExpression targetExpression)
        {
            return targetExpression.StringExpression == StringExpression &&
                   targetExpression.PrologExpression == PrologExpression &&
                   targetExpression.InnerPrologExpression == InnerPrologExpression &&
                   targetExpression.InnerExpressionAggregation == InnerExpressionAggregation &&
                   targetExpression.AggStruct.Aggregation == AggStruct.Aggregation &&                   
                   targetExpression.AnyTopLevelAggregation == AnyTopLevelAggregation;
        }
    }
}
