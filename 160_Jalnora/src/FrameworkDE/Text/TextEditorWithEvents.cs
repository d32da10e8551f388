/*
 * Extends the standalone text editor with navigation to named event blocks, adding an empty block
 * at the end of the document when the name is missing. GoToEvent asks FindDefinedEvent for the
 * name's range. FindDefinedEvent walks the token stream from offset 0 over each OpenEventToken and
 * lets GetNameAfterEventToken read the name that follows, quoted or bare. An empty TextRange is
 * the shared not-found signal between these methods.
 */
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Language;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Text
{
    public class TextEditorWithEvents : StandaloneTextEditor
    {
        #region Constructors

        public TextEditorWithEvents()
            : base()
        {
        }

        public TextEditorWithEvents(string configName, string categoryKey)
            : base(configName, categoryKey)
        {
        }

        #endregion

        #region Protected support methods
        
        #region Go To Event

        public void GoToEvent(string eventName)
        {
            GoToEvent(eventName, true);
        }

        /// <summary>
        /// Returns whether the event already existed, so a call that adds a new block still returns
        /// false. Creation is suppressed on a read-only editor, and focus is taken only when the
        /// caret moved or a block was added.
        /// </summary>
        protected bool GoToEvent(string eventName, bool create)
        {
            create &= !this.ReadOnly;
            TextRange textRange = this.FindDefinedEvent(eventName);
            if (!textRange.IsZeroLength)
            {
                this.m_SyntaxEditor.SelectedView.GoToLine(this.m_SyntaxEditor.Document.Lines.IndexOf(textRange.StartOffset));
            }
            else if (create)
            {
                // The body line gets a tab only when smart indent is on and OpenEventToken is
                // configured to change the indent amount. The config must implement
                // IIndentAmountModifierConfig, or this cast throws.
                string strIndent = (((IIndentAmountModifierConfig)this.m_TextEditorConfig).SmartIndentEnabled && ((IIndentAmountModifierConfig)this.m_TextEditorConfig).IsTokenIndentAmountModifier("OpenEventToken")) ? "\t" : string.Empty;
                DocumentLine lastDocLine = this.m_SyntaxEditor.Document.Lines[this.m_SyntaxEditor.Document.Lines.Count - 1];
                int nSelectLineIndex = lastDocLine.Index + 1;
                if (lastDocLine.Text.Trim().Length == 0)
                {
                    string strStartWithSpaceChar = string.Empty;
                    if (lastDocLine.Index > 0)
                    {
                        strStartWithSpaceChar = "\n";
                        nSelectLineIndex++;
                    }

                    this.m_SyntaxEditor.Document.ReplaceText(DocumentModificationType.BeginEndSerialModification, lastDocLine.TextRange, strStartWithSpaceChar + "Event " + eventName + "\n" + strIndent + "\nEndevent");
                }
                else
                {
                    this.m_SyntaxEditor.Document.InsertText(DocumentModificationType.BeginEndSerialModification, lastDocLine.EndOffset, "\n\nEvent " + eventName + "\n" + strIndent + "\nEndevent");
                    nSelectLineIndex += 2;
                }

                // Places the caret at the end of the body line between Event and Endevent, after
                // any indent tab.
                this.m_SyntaxEditor.SelectedView.Selection.TextRange = new TextRange(this.m_SyntaxEditor.Document.Lines[nSelectLineIndex].EndOffset);
            }

            if (create || !textRange.IsZeroLength)
            {
                if (!this.m_SyntaxEditor.Focused)
                {
                    this.m_SyntaxEditor.Focus();
                }
            }

            return !textRange.IsZeroLength;
        }

        protected TextRange GetNameAfterSubToken(TextStream stream)
        {
            if (stream.GoToNextNonWhitespaceOrCommentToken())
            {
                IToken curToken = stream.Token;
                string endStringToken = string.Empty;
                switch (curToken.Key)
                {
                    case "StringStartToken": endStringToken = "StringEndToken"; break;
                    case "CharacterStartToken": endStringToken = "CharacterEndToken"; break;
                }

                // Only a quoted name is accepted, and its range includes both delimiters. The end
                // token's line must start before the opening token ends, which holds only when
                // both delimiters sit on one line.
                if (endStringToken != string.Empty)
                    if (stream.GoToNextTokenWithKey(endStringToken))
                        if (!stream.Token.IsDocumentEnd && stream.DocumentLine.StartOffset < curToken.EndOffset)
                            return new TextRange(curToken.StartOffset, stream.Token.EndOffset);
            }

            return default(TextRange);
        }

        protected TextRange FindDefinedEvent(string eventName)
        {
            bool delimited = false;
            string easyEventName = eventName;
            if (eventName.Length > 1)
            {
                // A name given in matching double or single quotes is compared without them, and
                // delimited makes the loop strip the found names too; a one-character name is kept
                // as is.
                if ((eventName.StartsWith("\"") && eventName.EndsWith("\"")) || (eventName.StartsWith("'") && eventName.EndsWith("'")))
                {
                    easyEventName = eventName.Substring(1, eventName.Length - 2);
                    delimited = true;
                }
            }

            //Obtengo el stream de texto.
            TextStream stream = this.m_SyntaxEditor.Document.GetTextStream(0);
            // The first test also accepts the current token, covering an OpenEventToken at offset
            // 0 and one that GetNameAfterEventToken stopped on after finding no name.
            while (stream.Token.Key == "OpenEventToken" || stream.GoToNextTokenWithKey("OpenEventToken"))
            {
                TextRange textRange = this.GetNameAfterEventToken(stream);
                if (!textRange.IsZeroLength)
                {
                    string strNameFound = this.m_SyntaxEditor.Document.GetSubstring(textRange);
                    // Drops the first and last characters of the found name so both sides compare
                    // without quotes; "Start" asked for and 'START' in the text both end up
                    // compared as plain words.
                    if (delimited && strNameFound.Length > 1)
                        strNameFound = strNameFound.Substring(1, strNameFound.Length - 2);

                    // The comparison ignores case. With an unquoted request, quoted names in the
                    // text keep their quotes and so never match.
                    if (string.Compare(strNameFound, easyEventName, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                        return textRange;
                }
            }

            return default(TextRange);
        }

        /// <summary>
        /// Reads the name after an Event keyword. A bare name runs up to the next whitespace,
        /// comment or document-end token. An OpenEventToken or CloseEventToken right after the
        /// keyword means there is no name, and the stream is left on that token.
        /// </summary>
        protected TextRange GetNameAfterEventToken(TextStream stream)
        {
            if (stream.GoToNextNonWhitespaceOrCommentToken())
            {
                IToken curToken = stream.Token;
                string endStringToken = string.Empty;
                switch (curToken.Key)
                {
                    case "StringStartToken": endStringToken = "StringEndToken"; break;
                    case "CharacterStartToken": endStringToken = "CharacterEndToken"; break;
                    case "OpenEventToken":
                    case "CloseEventToken":
                        return default(TextRange);
                }

                if (endStringToken == string.Empty)
                {
                    // After "Event OnLoad" and a newline, the range runs from the O of OnLoad to
                    // the start of the following whitespace token; if the tokens run out first, an
                    // empty range is returned.
                    while (stream.GoToNextToken())
                        if (stream.Token.IsWhitespace || stream.Token.IsComment || stream.Token.IsDocumentEnd)
                            return new TextRange(curToken.StartOffset, stream.Token.StartOffset);
                }
                else
                {
                    // A quoted name must close on the same line, by the same line test as
                    // GetNameAfterSubToken, and keeps its delimiters.
                    if (stream.GoToNextTokenWithKey(endStringToken))
                        if (!stream.Token.IsDocumentEnd && stream.DocumentLine.StartOffset < curToken.EndOffset)
                            return new TextRange(curToken.StartOffset, stream.Token.EndOffset);
                }
            }

            return default(TextRange);
        }
        #endregion
        
        #endregion
    }
}
