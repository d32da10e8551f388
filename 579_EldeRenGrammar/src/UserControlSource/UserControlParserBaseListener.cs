namespace EldeRen.Grammar.UserControlSource {
    using Antlr4.Runtime.Misc;
    using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
    using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
    using IToken = Antlr4.Runtime.IToken;
    using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

    /// <summary>
    /// This class provides an empty implementation of <see cref="IUserControlParserListener"/>,
    /// which can be extended to create a listener which only needs to handle a subset
    /// of the available methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
    [System.CLSCompliant(false)]
    public class UserControlParserBaseListener : IUserControlParserListener {
        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.usercontrolscreen"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterUsercontrolscreen([NotNull] UserControlParser.UsercontrolscreenContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.usercontrolscreen"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitUsercontrolscreen([NotNull] UserControlParser.UsercontrolscreenContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.layout"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterLayout([NotNull] UserControlParser.LayoutContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.layout"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitLayout([NotNull] UserControlParser.LayoutContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.document"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterDocument([NotNull] UserControlParser.DocumentContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.document"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitDocument([NotNull] UserControlParser.DocumentContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.template"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTemplate([NotNull] UserControlParser.TemplateContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.template"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTemplate([NotNull] UserControlParser.TemplateContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.templateContent"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTemplateContent([NotNull] UserControlParser.TemplateContentContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.templateContent"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTemplateContent([NotNull] UserControlParser.TemplateContentContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.propertytag"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterPropertytag([NotNull] UserControlParser.PropertytagContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.propertytag"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitPropertytag([NotNull] UserControlParser.PropertytagContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.subtemplate"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSubtemplate([NotNull] UserControlParser.SubtemplateContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.subtemplate"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSubtemplate([NotNull] UserControlParser.SubtemplateContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.sectiontag"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSectiontag([NotNull] UserControlParser.SectiontagContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.sectiontag"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSectiontag([NotNull] UserControlParser.SectiontagContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.comments"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterComments([NotNull] UserControlParser.CommentsContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.comments"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitComments([NotNull] UserControlParser.CommentsContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.let_pass_as_is"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterLet_pass_as_is([NotNull] UserControlParser.Let_pass_as_isContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.let_pass_as_is"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitLet_pass_as_is([NotNull] UserControlParser.Let_pass_as_isContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterBody([NotNull] UserControlParser.BodyContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitBody([NotNull] UserControlParser.BodyContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.unescapedInterpolation"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterUnescapedInterpolation([NotNull] UserControlParser.UnescapedInterpolationContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.unescapedInterpolation"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitUnescapedInterpolation([NotNull] UserControlParser.UnescapedInterpolationContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.interpolation"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterInterpolation([NotNull] UserControlParser.InterpolationContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.interpolation"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitInterpolation([NotNull] UserControlParser.InterpolationContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.mustache_projection"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMustache_projection([NotNull] UserControlParser.Mustache_projectionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.mustache_projection"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMustache_projection([NotNull] UserControlParser.Mustache_projectionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.partial"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterPartial([NotNull] UserControlParser.PartialContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.partial"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitPartial([NotNull] UserControlParser.PartialContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.section"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSection([NotNull] UserControlParser.SectionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.section"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSection([NotNull] UserControlParser.SectionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.invertedSection"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterInvertedSection([NotNull] UserControlParser.InvertedSectionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.invertedSection"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitInvertedSection([NotNull] UserControlParser.InvertedSectionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="UserControlParser.comment"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterComment([NotNull] UserControlParser.CommentContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="UserControlParser.comment"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitComment([NotNull] UserControlParser.CommentContext context) { }

        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
    }
} // namespace EldeRen.Grammar.UserControlSource
