namespace EldeRen.Grammar.UserControlSource {

	using Antlr4.Runtime.Misc;
	using ErrorNode = Antlr4.Runtime.Tree.IErrorNode;
	using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
	using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="UserControlParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public interface IUserControlParserListener : IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.usercontrolscreen"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterUsercontrolscreen([NotNull] UserControlParser.UsercontrolscreenContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.usercontrolscreen"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitUsercontrolscreen([NotNull] UserControlParser.UsercontrolscreenContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.layout"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLayout([NotNull] UserControlParser.LayoutContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.layout"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLayout([NotNull] UserControlParser.LayoutContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.document"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterDocument([NotNull] UserControlParser.DocumentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.document"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitDocument([NotNull] UserControlParser.DocumentContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.template"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTemplate([NotNull] UserControlParser.TemplateContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.template"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTemplate([NotNull] UserControlParser.TemplateContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.templateContent"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTemplateContent([NotNull] UserControlParser.TemplateContentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.templateContent"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTemplateContent([NotNull] UserControlParser.TemplateContentContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.propertytag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPropertytag([NotNull] UserControlParser.PropertytagContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.propertytag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPropertytag([NotNull] UserControlParser.PropertytagContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.subtemplate"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSubtemplate([NotNull] UserControlParser.SubtemplateContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.subtemplate"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSubtemplate([NotNull] UserControlParser.SubtemplateContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.sectiontag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSectiontag([NotNull] UserControlParser.SectiontagContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.sectiontag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSectiontag([NotNull] UserControlParser.SectiontagContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.comments"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterComments([NotNull] UserControlParser.CommentsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.comments"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitComments([NotNull] UserControlParser.CommentsContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.let_pass_as_is"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLet_pass_as_is([NotNull] UserControlParser.Let_pass_as_isContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.let_pass_as_is"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLet_pass_as_is([NotNull] UserControlParser.Let_pass_as_isContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterBody([NotNull] UserControlParser.BodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitBody([NotNull] UserControlParser.BodyContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.unescapedInterpolation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterUnescapedInterpolation([NotNull] UserControlParser.UnescapedInterpolationContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.unescapedInterpolation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitUnescapedInterpolation([NotNull] UserControlParser.UnescapedInterpolationContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.interpolation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterInterpolation([NotNull] UserControlParser.InterpolationContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.interpolation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitInterpolation([NotNull] UserControlParser.InterpolationContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.mustache_projection"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMustache_projection([NotNull] UserControlParser.Mustache_projectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.mustache_projection"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMustache_projection([NotNull] UserControlParser.Mustache_projectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.partial"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPartial([NotNull] UserControlParser.PartialContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.partial"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPartial([NotNull] UserControlParser.PartialContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSection([NotNull] UserControlParser.SectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.section"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSection([NotNull] UserControlParser.SectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.invertedSection"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterInvertedSection([NotNull] UserControlParser.InvertedSectionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.invertedSection"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitInvertedSection([NotNull] UserControlParser.InvertedSectionContext context);
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="UserControlParser.comment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterComment([NotNull] UserControlParser.CommentContext context);
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="UserControlParser.comment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitComment([NotNull] UserControlParser.CommentContext context);
}
} // namespace EldeRen.Grammar.UserControlSource
