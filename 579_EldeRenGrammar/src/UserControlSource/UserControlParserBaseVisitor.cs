namespace EldeRen.Grammar.UserControlSource {
    using Antlr4.Runtime.Misc;
    using Antlr4.Runtime.Tree;

    /// <summary>
    /// This class provides an empty implementation of <see cref="IUserControlParserVisitor{Result}"/>,
    /// which can be extended to create a visitor which only needs to handle a subset
    /// of the available methods.
    /// </summary>
    /// <typeparam name="Result">The return type of the visit operation.</typeparam>
    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
    [System.CLSCompliant(false)]
    public class UserControlParserBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, IUserControlParserVisitor<Result> {
        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.usercontrolscreen"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitUsercontrolscreen([NotNull] UserControlParser.UsercontrolscreenContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.layout"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitLayout([NotNull] UserControlParser.LayoutContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.document"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitDocument([NotNull] UserControlParser.DocumentContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.template"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTemplate([NotNull] UserControlParser.TemplateContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.templateContent"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTemplateContent([NotNull] UserControlParser.TemplateContentContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.propertytag"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitPropertytag([NotNull] UserControlParser.PropertytagContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.subtemplate"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitSubtemplate([NotNull] UserControlParser.SubtemplateContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.sectiontag"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitSectiontag([NotNull] UserControlParser.SectiontagContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.comments"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitComments([NotNull] UserControlParser.CommentsContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.let_pass_as_is"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitLet_pass_as_is([NotNull] UserControlParser.Let_pass_as_isContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.body"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitBody([NotNull] UserControlParser.BodyContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.unescapedInterpolation"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitUnescapedInterpolation([NotNull] UserControlParser.UnescapedInterpolationContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.interpolation"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitInterpolation([NotNull] UserControlParser.InterpolationContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.mustache_projection"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMustache_projection([NotNull] UserControlParser.Mustache_projectionContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.partial"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitPartial([NotNull] UserControlParser.PartialContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.section"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitSection([NotNull] UserControlParser.SectionContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.invertedSection"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitInvertedSection([NotNull] UserControlParser.InvertedSectionContext context) { return VisitChildren(context); }

        /// <summary>
        /// Visit a parse tree produced by <see cref="UserControlParser.comment"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitComment([NotNull] UserControlParser.CommentContext context) { return VisitChildren(context); }
    }
} // namespace EldeRen.Grammar.UserControlSource
