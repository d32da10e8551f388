namespace Jalnora.GXplorer.Common.Parser
{
    using System.Collections;
    using System.Collections.Generic;
    using Jalnora.GXplorer.Common.Helpers;
    using Jalnora.GXplorer.Common.Parts;

    /// <summary>
    /// Holds an expression in Prolog format. 
    /// </summary>
    public class PrologStructure
    {
        /// <summary>
        /// The prolog expression in string format.
        /// </summary>
        public string Expression { get; } = "";

        /// <summary>
        /// List of subqueries.
        /// </summary>
        public List<QueryTreeNode> Subqueries { get; } = new List<QueryTreeNode>();

        /// <summary>
        /// List of constants to translate.
        /// </summary>
        public List<QueryTranslatableConstant> TranslatableConstants { get; } = new List<QueryTranslatableConstant>();

        /// <summary>
        /// List of filters of type OTHER with aggregation that should go to Where in Main.
        /// </summary>
        public List<FilterOtherWithAgg> ToGlobalFilters { get; set; } = new List<FilterOtherWithAgg>();

        /// <summary>
        /// Expression in ForEach.
        /// </summary>
        public string ForEachExpression { get; set; } = "";

        /// <summary>
        /// The client side formula.
        /// </summary>
        public ArrayList ClientSideFormula { get; set; } = new ArrayList();

        /// <summary>
        /// The client side calculated formula items.
        /// </summary>
        public List<PrologFormulaItem> ClientSideFormulaItems { get; set; } = new List<PrologFormulaItem>();

        /// <param name="expression">The expression in string format.</param>
        /// <param name="subqueries">A list of subqueries.</param>
        /// <param name="translatableConstants">A list of constants to translate.</param>
        /// <param name="translationContext">Context of translation.</param>
        public PrologStructure(string expression, List<QueryTreeNode> subqueries, List<QueryTranslatableConstant> translatableConstants, TranslationContext translationContext)
        {
            // Passed lists replace the initialized defaults, so the caller's lists are shared, not
            // copied.
            Expression = expression;
            Subqueries = subqueries;
            TranslatableConstants = translatableConstants;
            TranslationContext = translationContext;
        }

        /// <summary>
        /// Translation context supplied at construction; it cannot be changed afterwards.
        /// </summary>
        public TranslationContext TranslationContext { get; }

        /// <summary>
        /// Verifies if it's in client on server side.
        /// </summary>
        public bool ClientSide { get; set; }
    }
}
