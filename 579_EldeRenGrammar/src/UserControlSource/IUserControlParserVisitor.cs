namespace EldeRen.Grammar.UserControlSource {

	using Antlr4.Runtime.Misc;
	using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="UserControlParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface IUserControlParserVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.usercontrolscreen"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitUsercontrolscreen([NotNull] UserControlParser.UsercontrolscreenContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.layout"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLayout([NotNull] UserControlParser.LayoutContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.document"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDocument([NotNull] UserControlParser.DocumentContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.template"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTemplate([NotNull] UserControlParser.TemplateContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.templateContent"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTemplateContent([NotNull] UserControlParser.TemplateContentContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.propertytag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPropertytag([NotNull] UserControlParser.PropertytagContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.subtemplate"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSubtemplate([NotNull] UserControlParser.SubtemplateContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.sectiontag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSectiontag([NotNull] UserControlParser.SectiontagContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.comments"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitComments([NotNull] UserControlParser.CommentsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.let_pass_as_is"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLet_pass_as_is([NotNull] UserControlParser.Let_pass_as_isContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitBody([NotNull] UserControlParser.BodyContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.unescapedInterpolation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitUnescapedInterpolation([NotNull] UserControlParser.UnescapedInterpolationContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.interpolation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInterpolation([NotNull] UserControlParser.InterpolationContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.mustache_projection"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMustache_projection([NotNull] UserControlParser.Mustache_projectionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.partial"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPartial([NotNull] UserControlParser.PartialContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSection([NotNull] UserControlParser.SectionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.invertedSection"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInvertedSection([NotNull] UserControlParser.InvertedSectionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="UserControlParser.comment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitComment([NotNull] UserControlParser.CommentContext context);
}
} // namespace EldeRen.Grammar.UserControlSource
