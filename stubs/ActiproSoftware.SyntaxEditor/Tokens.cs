// Stand-in for the token model of ActiproSoftware.SyntaxEditor (IToken, TokenCollection, TextStream, TokenStream; Actipro
// SyntaxEditor). No language definition is loaded here, so the text splits into plain tokens: runs of whitespace
// ("WhitespaceToken"), line terminators ("LineTerminatorToken"), words ("DefaultToken") and single punctuation characters
// ("PunctuationToken"), then a zero-length document end token.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ActiproSoftware.SyntaxEditor
{
    public interface IToken
    {
        string Key { get; }
        int StartOffset { get; }
        int EndOffset { get; }
        int Length { get; }
        bool IsWhitespace { get; }
        bool IsComment { get; }
        bool IsDocumentEnd { get; }
        TextRange TextRange { get; }
        /// <summary>The style the token is shown in; with no language loaded, every token shows in the default style.</summary>
        HighlightingStyle HighlightingStyle { get; }
    }

    internal class Token : IToken
    {
        public Token(string key, int startOffset, int endOffset)
        {
            Key = key;
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public string Key { get; }
        public int StartOffset { get; }
        public int EndOffset { get; }
        public int Length => EndOffset - StartOffset;
        public bool IsWhitespace => Key == "WhitespaceToken" || Key == "LineTerminatorToken";
        public bool IsComment => false;
        public bool IsDocumentEnd => Key == "DocumentEndToken";
        public TextRange TextRange => new TextRange(StartOffset, EndOffset);
        public HighlightingStyle HighlightingStyle => new HighlightingStyle("DefaultStyle", "Default", System.Drawing.Color.Empty, System.Drawing.Color.Empty);
    }

    public class TokenCollection : IEnumerable<IToken>
    {
        readonly List<IToken> m_Tokens = new List<IToken>();

        internal TokenCollection(Document document)
        {
            string text = document.Text;
            int i = 0;
            while (i < text.Length)
            {
                int start = i;
                string key;
                char c = text[i];
                if (c == '\r' || c == '\n')
                {
                    i += c == '\r' && i + 1 < text.Length && text[i + 1] == '\n' ? 2 : 1;
                    key = "LineTerminatorToken";
                }
                else if (char.IsWhiteSpace(c))
                {
                    while (i < text.Length && char.IsWhiteSpace(text[i]) && text[i] != '\r' && text[i] != '\n') i++;
                    key = "WhitespaceToken";
                }
                else if (char.IsLetterOrDigit(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++;
                    key = "DefaultToken";
                }
                else
                {
                    i++;
                    key = "PunctuationToken";
                }
                m_Tokens.Add(new Token(key, start, i));
            }
            m_Tokens.Add(new Token("DocumentEndToken", text.Length, text.Length));
        }

        public int Count => m_Tokens.Count;
        public IToken this[int index] => m_Tokens[index];

        public int IndexOf(int offset)
        {
            for (int i = 0; i < m_Tokens.Count; i++)
                if (offset < m_Tokens[i].EndOffset || m_Tokens[i].IsDocumentEnd)
                    return i;
            return m_Tokens.Count - 1;
        }

        public IToken GetTokenAtOffset(int offset) => m_Tokens[IndexOf(offset)];

        public IEnumerator<IToken> GetEnumerator() => m_Tokens.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Walks the tokens of a document from an offset.</summary>
    public class TextStream
    {
        readonly Document m_Document;
        readonly TokenCollection m_Tokens;
        int m_Index;

        internal TextStream(Document document, int offset)
        {
            m_Document = document;
            m_Tokens = document.Tokens;
            m_Index = m_Tokens.IndexOf(offset);
        }

        public IToken Token => m_Tokens[m_Index];
        public int Offset => Token.StartOffset;
        public DocumentLine DocumentLine => m_Document.Lines[m_Document.Lines.IndexOf(Token.StartOffset)];

        public bool GoToNextToken()
        {
            if (m_Index >= m_Tokens.Count - 1)
                return false;
            m_Index++;
            return true;
        }

        /// <summary>Moves to the next token with the key; when there is none the stream stays where it was.</summary>
        public bool GoToNextTokenWithKey(string key)
        {
            for (int i = m_Index + 1; i < m_Tokens.Count; i++)
            {
                if (m_Tokens[i].Key == key)
                {
                    m_Index = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Moves to the previous token with the key; when there is none the stream stays where it was.</summary>
        public bool GoToPreviousTokenWithKey(string key)
        {
            for (int i = m_Index - 1; i >= 0; i--)
            {
                if (m_Tokens[i].Key == key)
                {
                    m_Index = i;
                    return true;
                }
            }
            return false;
        }

        public bool GoToNextNonWhitespaceOrCommentToken()
        {
            for (int i = m_Index + 1; i < m_Tokens.Count; i++)
            {
                if (!m_Tokens[i].IsWhitespace && !m_Tokens[i].IsComment)
                {
                    m_Index = i;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>The tokens that an outlining language reads one by one.</summary>
    public class TokenStream
    {
        readonly TokenCollection m_Tokens;
        int m_Index;

        public TokenStream(TokenCollection tokens, int index)
        {
            m_Tokens = tokens;
            m_Index = index;
        }

        public IToken Peek() => m_Index < m_Tokens.Count ? m_Tokens[m_Index] : null;
    }
}
