/*
 * Edits design-tokens source text in place. The constructor parses the source once and keeps the
 * tree together with a TokenStreamRewriter over its tokens. Each Insert, Update or Delete call
 * walks that tree with a TokenValueUpdater, which queues edits in the rewriter, and then returns
 * the rewritten text. The updater tracks the current token group and whether the enclosing
 * conditional blocks match the requested options, and it acts only where both match. All calls
 * share one rewriter and one tree of the original source, so edits from earlier calls on the same
 * instance stay in each returned text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Elderen.Design.Grammars;
using static Elderen.Design.Grammars.DesignTokensListenerImpl;

namespace EldeRen.Design.Grammars.DesignTokens
{
    public class DesignTokensModifier
    {
        TokenStreamRewriter m_Rewriter;
        DesignTokensParser.DesigntokensContext m_Context;

        public DesignTokensModifier(string source)
        {
            AntlrInputStream inputStream = new AntlrInputStream(source);
            ITokenStream tokenStream = new CommonTokenStream(new DesignTokensLexer(inputStream));
            DesignTokensParser parser = new DesignTokensParser(tokenStream);
            DesignTokensParser.DesigntokensContext context = parser.designtokens();

            m_Rewriter = new TokenStreamRewriter(tokenStream);
            m_Context = context;
        }

        /// <summary>
        /// Inserts tokenName: value; into the group under exactly the given options, creating the
        /// group block or a whole conditional block if needed; null or empty options mean the
        /// unconditional part.
        /// </summary>
        public string InsertToken(List<string> options, [NotNull] TokenGroup tokenGroup, string tokenName, string value)
        {
            TokenValueUpdater listenerNew = new TokenValueUpdater(UpdaterModes.INSERT, m_Rewriter, options, tokenGroup, tokenName, value);

            return this.Rewrite(listenerNew);
        }

        /// <summary>
        /// Replaces the value of every property in the matching group and options whose name equals
        /// tokenName, ignoring case and surrounding spaces.
        /// </summary>
        public string UpdateToken(List<string> options, [NotNull] TokenGroup tokenGroup, string tokenName, string newTokenValue)
        {
            TokenValueUpdater listenerNew = new TokenValueUpdater(UpdaterModes.UPDATE, m_Rewriter, options, tokenGroup, tokenName, newTokenValue);

            return this.Rewrite(listenerNew);
        }

        public string DeleteToken(List<string> options, [NotNull] TokenGroup tokenGroup, string tokenName)
        {
            // DELETE ignores the value, so an empty string is passed.
            TokenValueUpdater listenerNew = new TokenValueUpdater(UpdaterModes.DELETE, m_Rewriter, options, tokenGroup, tokenName, "");

            return this.Rewrite(listenerNew);
        }

        private string Rewrite(TokenValueUpdater listener)
        {
            ParseTreeWalker.Default.Walk(listener, m_Context);
            // Renders the original tokens plus every edit queued in the shared rewriter so far.
            return this.m_Rewriter.GetText();
        }

        class TokenValueUpdater : DesignTokensBaseListener
        {
            /// <summary>
            /// Set after the first insertion, so the later fallbacks (new group block, new
            /// conditional block) do not insert the token again.
            /// </summary>
            bool insertedToken = false;
            TokenGroup currentGroup = TokenGroup.NULL;
            List<string> activeOptions = new List<string>();
            /// <summary>
            /// True while the conditional blocks currently open match _options exactly. It starts
            /// true only when no options were requested.
            /// </summary>
            bool optionsMatched = false;
            private String _tokenName;
            private String _originalTokenName;
            private String _value;
            private TokenGroup _tokenGroup;
            private TokenStreamRewriter _Rewriter;
            private UpdaterModes _mode;
            private List<string> _options;

            public TokenValueUpdater(UpdaterModes mode, TokenStreamRewriter rewriter, List<string> options, TokenGroup tokenGroup, String tokenName, String value)
            {
                _tokenGroup = tokenGroup;
                _tokenName = tokenName.Trim().ToLower();
                _originalTokenName = tokenName;
                _value = value;
                _Rewriter = rewriter;
                _mode = mode;
                _options = new List<string>();

                // With no options, _options stays empty. Entering a conditional block then makes
                // the match false, and leaving it makes it true again, so only unconditional
                // tokens are touched.
                if (options == null || options.Count == 0) { this.optionsMatched = true; return; }

                // Spaces are removed, so "theme = dark" becomes "theme=dark" before it is compared
                // with condition text.
                options.ForEach(option => _options.Add(option.Replace(" ", "")));

            }

            public override void EnterTokengroup([NotNull] DesignTokensParser.TokengroupContext context)
            {
                // Resets the group on every token group, so a group rule without its own override
                // leaves currentGroup NULL and never matches.
                this.currentGroup = TokenGroup.NULL;

                base.EnterTokengroup(context);
            }

            public override void EnterFontgroup([NotNull] DesignTokensParser.FontgroupContext context)
            {
                this.currentGroup = TokenGroup.fonts;

                base.EnterFontgroup(context);
            }

            public override void EnterFontsizegroup([NotNull] DesignTokensParser.FontsizegroupContext context)
            {
                this.currentGroup = TokenGroup.fontSizes;

                base.EnterFontsizegroup(context);
            }


            public override void EnterBordergroup([NotNull] DesignTokensParser.BordergroupContext context)
            {
                this.currentGroup = TokenGroup.borders;

                base.EnterBordergroup(context);
            }


            public override void EnterOpacitygroup([NotNull] DesignTokensParser.OpacitygroupContext context)
            {
                this.currentGroup = TokenGroup.opacity;

                base.EnterOpacitygroup(context);
            }


            public override void EnterMediagroup([NotNull] DesignTokensParser.MediagroupContext context)
            {
                this.currentGroup = TokenGroup.mediaQueries;

                base.EnterMediagroup(context);
            }


            public override void EnterShadowgroup([NotNull] DesignTokensParser.ShadowgroupContext context)
            {
                this.currentGroup = TokenGroup.shadows;

                base.EnterShadowgroup(context);
            }


            public override void EnterTimegroup([NotNull] DesignTokensParser.TimegroupContext context)
            {
                this.currentGroup = TokenGroup.times;

                base.EnterTimegroup(context);
            }


            public override void EnterRadiusgroup([NotNull] DesignTokensParser.RadiusgroupContext context)
            {
                this.currentGroup = TokenGroup.radius;

                base.EnterRadiusgroup(context);
            }


            public override void EnterZgroup([NotNull] DesignTokensParser.ZgroupContext context)
            {
                this.currentGroup = TokenGroup.zIndex;

                base.EnterZgroup(context);
            }


            public override void EnterColorgroup([NotNull] DesignTokensParser.ColorgroupContext context)
            {
                this.currentGroup = TokenGroup.colors;

                base.EnterColorgroup(context);
            }


            public override void EnterTimingfunction([NotNull] DesignTokensParser.TimingfunctionContext context)
            {
                this.currentGroup = TokenGroup.timingFunction;

                base.EnterTimingfunction(context);
            }


            public override void EnterSpacinggroup([NotNull] DesignTokensParser.SpacinggroupContext context)
            {
                this.currentGroup = TokenGroup.spacing;

                base.EnterSpacinggroup(context);
            }

            public override void EnterCustomgroup([NotNull] DesignTokensParser.CustomgroupContext context)
            {
                this.currentGroup = TokenGroup.custom;

                base.EnterCustomgroup(context);
            }


            public override void EnterConditional_tokengroup([NotNull] DesignTokensParser.Conditional_tokengroupContext context)
            {
                this.CalculateOptionsMatch(context, true);

                base.EnterConditional_tokengroup(context);
            }


            public override void ExitConditional_tokengroup([NotNull] DesignTokensParser.Conditional_tokengroupContext context)
            {
                this.CalculateOptionsMatch(context, false);

                base.ExitConditional_tokengroup(context);
            }


            public override void EnterPropertyvalue([NotNull] DesignTokensParser.PropertyvalueContext context)
            {
                if (this.optionsMatched && this.currentGroup == this._tokenGroup)
                {
                    switch (this._mode)
                    {
                        case UpdaterModes.UPDATE:
                            // Every matching property is rewritten, not just the first; only the
                            // main_value tokens are replaced, so the property name and separator
                            // stay.
                            if (context.property().GetText().Trim().ToLower() == this._tokenName)
                            {
                                _Rewriter.Replace(context.main_value().Start, context.main_value().Stop, _value);
                            }
                            break;
                        case UpdaterModes.INSERT:
                            // Inserts before the first property of the matching group. Appending
                            // the current line's indentation keeps the existing property aligned.
                            // For example, with 8 spaces before it, "name: value;\n" is followed
                            // by those 8 spaces.
                            if (!insertedToken)
                            {
                                String newTokenInter = _originalTokenName + ": " + _value + ";\n";
                                newTokenInter = newTokenInter + this.CalculateSpaces(context);
                                _Rewriter.InsertBefore(context.Start.TokenIndex, newTokenInter);
                                insertedToken = true;
                            }
                            break;
                        case UpdaterModes.DELETE:
                            if (context.property().GetText().Trim().ToLower() == this._tokenName)
                            {
                                // Removes the tokens from the property's first to last token;
                                // whitespace around it stays in the text.
                                _Rewriter.Delete(context.Start, context.Stop);
                            }
                            break;
                    }
                }

                base.EnterPropertyvalue(context);
            }

            public override void ExitGroup_block([NotNull] DesignTokensParser.Group_blockContext context)
            {
                // Reached when the options matched but the group had no property to insert before.
                // A new "#group { ... }" block is placed before the current block's start and
                // indented like it, so the existing block keeps its position on the following
                // line.
                if (this.optionsMatched && this._mode == UpdaterModes.INSERT && !insertedToken)
                {
                    String spaceInter = this.CalculateSpaces(context);

                    String newTokenInter = spaceInter + "\t" + _originalTokenName + ": " + _value + ";\n";
                    String newBlockInter = "#" + _tokenGroup.ToString() + "\n" + spaceInter + "{\n" + newTokenInter + spaceInter + "}\n" + spaceInter;

                    _Rewriter.InsertBefore(context.Start.TokenIndex, newBlockInter);
                    insertedToken = true;
                }

                base.ExitGroup_block(context);
            }


            public override void ExitTokens_body([NotNull] DesignTokensParser.Tokens_bodyContext context)
            {
                // Fallback when no block under the requested options existed: a new conditional
                // block holding the group block is inserted before the start of the tokens body.
                if (!insertedToken && this._mode == UpdaterModes.INSERT)
                {
                    String spaceInter = this.CalculateSpaces(context);

                    String newTokenInter = spaceInter + "\t\t" + _originalTokenName + ": " + _value + ";\n";
                    String newBlockInter = spaceInter + "\t#" + _tokenGroup.ToString() + "\n" + spaceInter + "\t{\n" + newTokenInter + spaceInter + "\t}\n";
                    String conditionInter = "";
                    foreach (string matcher in _options)
                    {
                        // Rebuilds condition text from a compact option. "theme=dark" becomes
                        // "theme = dark", then "@theme = dark", and several options are joined
                        // with " and ".
                        string conditionMatcher = matcher.Replace("=", " = ");
                        conditionMatcher = conditionMatcher.Replace("  ", " ");
                        conditionMatcher = "@" + conditionMatcher;
                        if (conditionInter == "") { conditionInter = conditionMatcher; }
                        else { conditionInter = conditionInter + " and " + conditionMatcher; }
                    }

                    String newOptionBlockInter = conditionInter + "\n" + spaceInter + "{\n" + newBlockInter + spaceInter + "}\n\n" + spaceInter;

                    _Rewriter.InsertBefore(context.Start.TokenIndex, newOptionBlockInter);
                    insertedToken = true;
                }
                base.ExitTokens_body(context);
            }

            private string CalculateSpaces(ParserRuleContext context)
            {
                // Yields the text from the start of the token's line up to the token, which is its
                // indentation when the token opens the line. For a token at index 40 and column 4,
                // the interval is 36..39. At column 0 the interval 40..39 is empty and gives "".
                int lineStart = context.Start.StartIndex - context.Start.Column;
                int lineEnd = context.Start.StartIndex - 1;
                Interval intervalToPrint = new Interval(lineStart, lineEnd);
                string info = context.Start.InputStream.GetText(intervalToPrint);
                return info;
            }

            /// <summary>
            /// Returns the original characters from the context's first to last token, including
            /// any hidden whitespace between them.
            /// </summary>
            private string GetInputStream(ParserRuleContext context)
            {
                int start = context.Start.StartIndex;
                int end = context.Stop.StopIndex;
                Interval interval = new Interval(start, end);

                string info = context.Start.InputStream.GetText(interval);

                return info;
            }

            /// <summary>
            /// Called with additive true on entering a conditional block and false on leaving it,
            /// so activeOptions works as a stack of the conditions currently in force. Remove drops
            /// the first equal entry, so a duplicate condition is removed once per exit.
            /// </summary>
            private void CalculateOptionsMatch(DesignTokensParser.Conditional_tokengroupContext context, bool additive)
            {
                string condition = context.condition().GetText();

                condition = condition.Replace("@", "");
                String[] actorsSplit = condition.Split(new string[] { " and " }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string sCondition in actorsSplit)
                {    
                    if (additive) { activeOptions.Add(sCondition); }
                    else { activeOptions.Remove(sCondition); }
                    
                }

                // A match needs equal counts and no element missing on either side, ignoring case.
                // Example: _options ["theme=dark"] and condition "@theme=dark" give activeOptions
                // ["theme=dark"], so it matches. After the exit, activeOptions is empty and the
                // count check fails.
                if (activeOptions.Count == _options.Count)
                {
                    List<string> firstNotSecond = activeOptions.Except(_options, StringComparer.OrdinalIgnoreCase).ToList();
                    List<string> secondNotFirst = _options.Except(activeOptions, StringComparer.OrdinalIgnoreCase).ToList();

                    if (firstNotSecond.Count == 0 && secondNotFirst.Count == 0) 
                    { 
                        optionsMatched = true;
                        return;
                    }
                }

                optionsMatched = false;
                return;
            }
        }
        private enum UpdaterModes
        {
            INSERT = 0,
            UPDATE = 1,
            DELETE = 2
        }
    }
}
