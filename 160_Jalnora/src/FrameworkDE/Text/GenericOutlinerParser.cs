/*
 * Decides, token by token, where foldable outlining regions start and end, using the rules in an
 * IOutliningConfig, and builds the text shown when a region is collapsed. The editor calls
 * GetTokenOutliningAction for each token. It acts only once both Document and OutliningConfig have
 * been set and outlining is enabled. It looks up the rule for the token's key and checks the token
 * against that rule's open and close lists. SetOutliningNodeCollapsedText reads the same config:
 * it takes the rule's collapsed text and appends any "//" comment that follows the opening token
 * on that token's line.
 */
using System;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.FrameworkDE.Text
{
    public class GenericOutlinerParser : DynamicOutliningSyntaxLanguage
    {
        /// <summary>
        /// Shared by both overrides; it maps a token key to its outlining rule.
        /// </summary>
        private IOutliningConfig m_config;
        private Document m_document;

        public GenericOutlinerParser() { }

        public IOutliningConfig OutliningConfig
        {
            get { return m_config; }
            set { m_config = value; }
        }

        /// <summary>
        /// The setter ignores any value that is not a Document, so the previously stored document
        /// stays in place.
        /// </summary>
        public object Document
        {
            get { return m_document; }
            set
            {
                if (value is Document)
                {
                    m_document = value as Document;
                }
            }
        }

        public override void GetTokenOutliningAction(TokenStream tokenStream, ref string outliningKey, ref OutliningNodeAction tokenAction)
        {
            // Each early return leaves outliningKey and tokenAction exactly as the caller passed
            // them.
            if (m_document == null)
            {
                return;
            }
            else if (m_config == null)
            {
                return;
            }
            else if (!m_config.OutliningEnabled)
            {
                return;
            }

            IToken token = tokenStream.Peek();
            IOutliningInfo outliningInfo = m_config.GetOutliningInfo(token.Key);
            if (outliningInfo == null)
            {
                return;
            }
            else if (!outliningInfo.Enabled)
            {
                return;
            }

            // The key is assigned as soon as an enabled rule is found, even if the action below
            // ends up as None.
            outliningKey = outliningInfo.OutliningKey;
            // The first open entry whose key matches decides the result and stops the search, even
            // when its text does not match. If one key is listed twice with the texts "BEGIN" and
            // "DO", a "do" token gets None.
            foreach (ITokenInfo openTokenInfo in outliningInfo.OpenTokenKey)
            {
                if (token.Key == openTokenInfo.TokenKey)
                {
                    // An empty TokenText accepts any text for that key; otherwise the comparison
                    // ignores case, so "Begin" matches "BEGIN".
                    if (openTokenInfo.TokenText == string.Empty || openTokenInfo.TokenText.Equals(m_document.GetTokenText(token), StringComparison.InvariantCultureIgnoreCase))
                    {
                        tokenAction = OutliningNodeAction.Start;

                    }
                    else
                    {
                        tokenAction = OutliningNodeAction.None;
                    }

                    return;
                }
            }

            // Close entries are only reached when no open entry has the token's key, so a key
            // found in both lists always resolves as an open.
            foreach (ITokenInfo closeTokenInfo in outliningInfo.CloseTokenKey)
            {
                if (token.Key == closeTokenInfo.TokenKey)
                {
                    if (closeTokenInfo.TokenText == string.Empty || closeTokenInfo.TokenText.Equals(m_document.GetTokenText(token), StringComparison.InvariantCultureIgnoreCase))
                    {
                        tokenAction = OutliningNodeAction.End;
                    }
                    else
                    {
                        tokenAction = OutliningNodeAction.None;
                    }
                    return;
                }
            }

            // The token's key has a rule but appears in neither list.
            tokenAction = OutliningNodeAction.None;
        }

        public override void SetOutliningNodeCollapsedText(OutliningNode node)
        {
            // The token at the node's start offset is the opening token, and its key selects the
            // rule.
            IToken token = node.Document.Tokens.GetTokenAtOffset(node.StartOffset);
            IOutliningInfo outliningInfo = m_config.GetOutliningInfo(token.Key);
            if (outliningInfo == null)
            {
                return;
            }
            // The opening token's text is skipped. For a node text "region Foo // note", a
            // 6-character token leaves " Foo // note".
            int offsetHeader = node.Document.GetTokenText(token).Length;
            string nodeText = node.Text.Substring(offsetHeader);
            string collapsedText = outliningInfo.GetCollapsedText(nodeText);

            string afterFirstTokenText;
            // The end of the first line is found so that only a comment on the header line is
            // picked up; the check moves the end back over a preceding '\r' in CRLF text.
            int indexOfEndLine = nodeText.IndexOf('\n');
            if (indexOfEndLine > 0 && nodeText[indexOfEndLine - 1] == '\r')
            {
                indexOfEndLine--;
            }

            // When the text has no newline, the whole remaining text is searched. A newline at
            // index 0 gives a zero-length search and no comment.
            int indexOfFirstComment = indexOfEndLine == -1 ? nodeText.IndexOf("//") : nodeText.IndexOf("//", 0, indexOfEndLine);
            afterFirstTokenText = string.Empty;
            if (indexOfFirstComment != -1)
            {
                if (indexOfEndLine == -1)
                {
                    afterFirstTokenText = nodeText.Substring(indexOfFirstComment + 2).Trim();
                }
                else
                {
                    // Example: nodeText " x // note\r\n..." has '\r' at 10 and "//" at 3, so
                    // Substring(5, 5) is " note", which trims to "note".
                    afterFirstTokenText = nodeText.Substring(indexOfFirstComment + 2, indexOfEndLine - indexOfFirstComment - 2).Trim();
                }
            }
            if (afterFirstTokenText != string.Empty)
            {
                // For example, collapsed text "..." with the comment "note" becomes "... (note)".
                collapsedText = string.Format("{0} ({1})", collapsedText, afterFirstTokenText);
            }
            node.CollapsedText = collapsedText;
        }

    }

}
