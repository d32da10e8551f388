namespace Jalnora.GXplorer.Common.Parser
{
    /// <summary>
    /// Holds information about a local filter.
    /// </summary>
    public class LocalFilter
    {
        /// <summary>
        /// Replaced by the constructor argument, which may be null.
        /// </summary>
        public TargetExpression TargetExpression { get; } = new TargetExpression();

        /// <summary>
        /// The prolog expression.
        /// </summary>
        public string PrologExpression { get; } = "";

        /// <param name="targetExpression">The target expression.</param>
        /// <param name="prologExpression">The prolog expression.</param>
        public LocalFilter(TargetExpression targetExpression, string prologExpression)
        {
            // Stores the reference given, so the filter shares it with the caller.
            this.TargetExpression = targetExpression;
            PrologExpression = prologExpression;
        }
    }
}
