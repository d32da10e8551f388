/*
 * Collects tokens pushed in through SetToken into logical lines keyed by a running line index,
 * then replays them one line at a time to the base CommandTokenizer through GetNextLine. Each
 * command token closes the previous line with an EndLine token and opens a new one; when
 * DisplayEmptyLines is set, skipped source rows are padded with EmptyLine tokens. Other tokens
 * join the open line at ascending character positions. Tokens that follow an IdENVVAR are held in
 * a ForEachSkipCache until another command arrives, then replayed with the order part first. A
 * one-shot context set through SetContextProperty rides on the next stored token.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language;
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Interop;

namespace Jalnora.Common.Language.ComponentModel
{
    public class CommandByLineTokenizer : CommandTokenizer, IDisposable
    {

        /// <summary>
        /// The source of the CommandByLineTokenizer's TokensByLine property.
        /// It has the lines of code found by the GXParser. 
        /// </summary>
        internal Dictionary<int, List<TokenInfo>> m_TokensByLine;

        /// <summary>
        /// Return codes of GetNextLine: a line replayed with errors, a line replayed without
        /// errors, or no line left.
        /// </summary>
        public const int PARSE_LINE_FAIL = 0;
        public const int PARSE_LINE_SUCCESS = 1;
        public const int PARSE_LINE_EMPTY = -1;

        /// <summary>
        /// Source row of the previous line returned by GetNextLine, reset to -1 when enumeration
        /// starts; it detects two lines that come from one source row.
        /// </summary>
        private int lastRowPos;

        public CommandByLineTokenizer(ParserInfo info, bool displayEmptyLines)
            : base(info, null)
        {
            TokenEnum = null;
            // Starting at -1 means tokens arriving before the first command are dropped, and the
            // first command emits no EndLine.
            LinePosition = -1;
            CharPosition = 1;
            DisplayEmptyLines = displayEmptyLines;
        }

        private int LinePosition { get; set; }

        private int CharPosition { get; set; }

        internal IEnumerator<KeyValuePair<int, List<TokenInfo>>> TokenEnum { get; set; }

        public bool DisplayEmptyLines { get; set; }

        private Dictionary<string, object> TokenContext { get; set; }

        internal Dictionary<int, List<TokenInfo>> TokensByLine
        {
            get
            {
                if (m_TokensByLine == null)
                    m_TokensByLine = new Dictionary<int, List<TokenInfo>>();
                return m_TokensByLine;
            }
        }

        private bool IsSynchronizingCache { get; set; }

        /// <summary>
        /// Non-null while tokens after an IdENVVAR are buffered; IsSynchronizingCache stops the
        /// buffered tokens from being cached again while they are replayed through SetToken.
        /// </summary>
        private TokenResolver TokensCache { get; set; }

        /// <summary>
        /// Only TOKEN_CTXT_PARENT_IS_PEM is kept locally: a bool value is stored, null removes it,
        /// and any other value is ignored. Every other name goes to the base implementation.
        /// </summary>
        public override void SetContextProperty(string name, object value)
        {
            if (name == TOKEN_CTXT_PARENT_IS_PEM)
            {
                if (value is bool)
                {
                    if (TokenContext == null)
                        TokenContext = new Dictionary<string, object>();
                    TokenContext[name] = value;
                }
                else if (value == null && TokenContext != null)
                {
                    TokenContext.Remove(TOKEN_CTXT_PARENT_IS_PEM);
                }
            }
            else
            {
                base.SetContextProperty(name, value);
            }
        }

        public override bool SetToken(int tokenId, int rowPos, int charPos, string text, int id)
        {
            TokensIds tokenType = (TokensIds)tokenId;
            // While a cache is active, PutToken absorbs non-command tokens and IdENVVAR. The first
            // other command makes it return false, so the buffer is replayed here and that command
            // then continues through the normal path below. Example: IdENVVAR, x, OrderSym, y,
            // then a command C are processed as OrderSym, y, IdENVVAR, x, C.
            if (!IsSynchronizingCache)
            {
                if (TokensCache != null)
                {
                    if (TokensCache.PutToken(tokenId, id, rowPos, charPos, text))
                        return true;
                    try
                    {
                        IsSynchronizingCache = true;
                        foreach (TokenData data in TokensCache.Tokens)
                        {
                            if (!SetToken(data.Token, data.RowPosition, data.CharPosition, data.Text, data.Id))
                                return false;
                        }
                    }
                    finally
                    {
                        // The cache is dropped even when a replayed token fails, so a failed
                        // replay returns false without leaving synchronizing mode on.
                        TokensCache = null;
                        IsSynchronizingCache = false;
                    }
                }
                else if (tokenType == TokensIds.IdENVVAR)
                {
                    TokensCache = new ForEachSkipCache(Info.Model);
                    return TokensCache.PutToken(tokenId, id, rowPos, charPos, text);
                }
            }

            // An EmptyLine right after a Sub or Event command is never treated as a line start. It
            // then becomes LastCommand, so only the first such EmptyLine is absorbed.
            bool followsBlockStart = tokenType == TokensIds.EmptyLine && (LastCommand == TokensIds.SubSym || LastCommand == TokensIds.EventSym);

            // Blocking, DefinedBy, Using and Where tokens, and that EmptyLine, join the current
            // line even if they count as command ids.
            if (tokenType != TokensIds.BlockingSym && tokenType != TokensIds.DefinedBySym && tokenType != TokensIds.UsingSym && tokenType != TokensIds.WhereSym && !followsBlockStart)
            {
                if (TokensIdsManager.IsCommandId(tokenType))
                {
                    if (LinePosition >= 0)
                        AddToken(LinePosition, new TokenInfo((int)TokensIds.EndLine, LinePosition, CharPosition, null, 0));
                    LinePosition++;
                    CharPosition = 1;
                    LastCommand = tokenType;
                    while (LinePosition < rowPos)
                    {
                        if (DisplayEmptyLines)
                            AddToken(LinePosition, new TokenInfo((int)TokensIds.EmptyLine, LinePosition, CharPosition, null, 0));
                        LinePosition++;
                    }
                }
            }

            if (followsBlockStart)
                LastCommand = tokenType;

            // Character positions only grow within a line: a token is placed at the larger of its
            // own column and the end of the previous token. Example: with CharPosition 1, "For" at
            // column 5 is stored at 5 and moves CharPosition to 8; a following token at column 3
            // is then stored at 8.
            if (LinePosition >= 0)
            {
                int line = LinePosition;
                if (CharPosition < charPos)
                    CharPosition = charPos;
                TokenInfo info = new TokenInfo(tokenId, line, CharPosition, text, id, TokenContext);
                // The token is built with the line index as its row. Only the first token of a new
                // line gets its real source row back, which GetNextLine reads and then swaps for
                // the line index again.
                if (AddToken(line, info))
                    info.UpdateRow(rowPos);
                TokenContext = null;
                // Java, SQL and C# tokens with text are followed by a StringLiteral holding the
                // same text, with its length as id, at the same column.
                if ((tokenType == TokensIds.JavaSym || tokenType == TokensIds.SqlSym || tokenType == TokensIds.CSharpSym) && text != null)
                    AddToken(line, new TokenInfo((int)TokensIds.StringLiteral, line, CharPosition, text, text.Length));
                CharPosition = CharPosition + (text == null ? 0 : text.Length);
            }
            return true;
        }

        public bool CallBaseSetToken(TokenInfo info)
        {
            // The token's context is set only for the duration of the base call, so it does not
            // carry over to later tokens.
            Ctxt.TokenContext = info.Context;
            bool result = base.SetToken(info.Token, info.RowPosition, info.CharPosition, info.Word, info.Id);
            Ctxt.TokenContext = null;
            return result;
        }

        public virtual int GetNextLine(IReftypeStructureWrapper startToken, ref int rowPos, ref int charPos)
        {
            int result = PARSE_LINE_FAIL;
            try
            {
                // The enumerator is created lazily on the first call. TokensByLine must not change
                // after that, since Dictionary enumeration throws InvalidOperationException after
                // a modification.
                if (TokenEnum == null)
                {
                    TokenEnum = TokensByLine.GetEnumerator();
                    lastRowPos = -1;
                }
                bool hasLine = TokenEnum != null && TokenEnum.MoveNext();
                if (!hasLine)
                {
                    result = PARSE_LINE_EMPTY;
                }
                else
                {
                    LocStr = startToken;
                    bool success = true;
                    // rowPos receives the first token's source row. charPos is overwritten only
                    // when this line shares its source row with the previous line, as for the
                    // second of two commands written on row 3.
                    if (TokenEnum.Current.Value.Count > 0)
                    {
                        TokenInfo first = TokenEnum.Current.Value[0];
                        rowPos = first.RowPosition;
                        if (lastRowPos == rowPos)
                            charPos = first.CharPosition;
                        lastRowPos = rowPos;
                        first.UpdateRow(TokenEnum.Current.Key);
                    }
                    // The non-short-circuit & replays every token of the line even after one
                    // fails.
                    foreach (TokenInfo info in TokenEnum.Current.Value)
                        success = CallBaseSetToken(info) & success;

                    // If no token made the base replace LocStr, the line produced nothing, and
                    // without DisplayEmptyLines it is skipped by recursing to the next line.
                    if (ReferenceEquals(LocStr, startToken) && !DisplayEmptyLines)
                    {
                        result = GetNextLine(startToken, ref rowPos, ref charPos);
                    }
                    else
                    {
                        LocStr.PutAtom("[]");
                        result = success ? PARSE_LINE_SUCCESS : PARSE_LINE_FAIL;
                    }
                }
                // On failure, the caller's positions are moved to the error location reported by
                // the base tokenizer.
                if (result == PARSE_LINE_FAIL && !ReferenceEquals(ErrorPosition, null))
                {
                    rowPos = ErrorPosition.Line;
                    charPos = ErrorPosition.Char;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged, not rethrown; result keeps the value it had, which is
                // PARSE_LINE_FAIL unless it was set before the throw.
                ExceptionManager.LogException(ex);
            }
            return result;
        }

        /// <summary>
        /// Appends to the list for a line index, creating the list on first use; returns true only
        /// when the line was new.
        /// </summary>
        internal bool AddToken(int index, TokenInfo info)
        {
            bool isNewLine = !TokensByLine.ContainsKey(index);
            if (isNewLine)
                TokensByLine.Add(index, new List<TokenInfo>());
            TokensByLine[index].Add(info);
            return isNewLine;
        }

        public void Dispose()
        {
            TokensByLine.Clear();
        }

        /// <summary>
        /// One stored token. Everything is fixed at construction except Context and the row, which
        /// UpdateRow switches between source row and line index.
        /// </summary>
        public class TokenInfo
        {
            int m_TokenId;
            int m_Id;
            int m_RowPosition;
            int m_CharPosition;
            string m_Word;

            public TokenInfo(int token, int rowPos, int charPos, string word, int id):this(token, rowPos, charPos, word, id, null)
            {
            }

            public TokenInfo(int token, int rowPos, int charPos, string word, int id, Dictionary<string, object> context)
            {
                Token = token;
                RowPosition = rowPos;
                CharPosition = charPos;
                Word = word;
                Id = id;
                Context = context;
            }

            public Dictionary<string, object> Context { get; set; }

            public int Token
            {
                get { return m_TokenId; }
                private set { m_TokenId = value; }
            }

            public int RowPosition
            {
                get { return m_RowPosition; }
                private set { m_RowPosition = value; }
            }

            public int CharPosition
            {
                get { return m_CharPosition; }
                private set { m_CharPosition = value; }
            }

            public int Id
            {
                get { return m_Id; }
                private set { m_Id = value; }
            }

            public string Word
            {
                get { return m_Word; }
                private set { m_Word = value; }
            }

            internal void UpdateRow(int row)
            {
                RowPosition = row;
            }
        }

        /// <summary>
        /// Buffer for tokens following an IdENVVAR: they go into SkipTokens until an OrderSym
        /// arrives, after which that token and all later ones go into OrderTokens.
        /// </summary>
        private class ForEachSkipCache : TokenResolver
        {
            public ForEachSkipCache(KBModel model)
                : base(model)
            {
                SkipTokens = new List<TokenData>();
                OrderTokens = new List<TokenData>();
                CurrentTokens = SkipTokens;                
            }

            private List<TokenData> SkipTokens { get; set; }

            private List<TokenData> OrderTokens { get; set; }

            private List<TokenData> CurrentTokens { get; set; }

            public override bool PutToken(int token, int id, int rowPos, int charPos, string text)
            {
                //nao deve cachear comandos
                if (token != (int)TokensIds.IdENVVAR && TokensIdsManager.IsCommandId((TokensIds)token))
                    return false;
                // Once switched to OrderTokens, the buffer never switches back to SkipTokens.
                if (token == (int)TokensIds.OrderSym)
                    CurrentTokens = OrderTokens;
                TokenData data = new TokenData()
                {
                    Token = token,
                    Id = id,
                    RowPosition = rowPos,
                    CharPosition = charPos,
                    Text = text
                };                
                CurrentTokens.Add(data);
                return true;
            }

            /// <summary>
            /// Order tokens are yielded before skip tokens, so the two groups come out in the
            /// reverse of their arrival order.
            /// </summary>
            public override IEnumerable<TokenData> Tokens
            {
                get 
                {
                    foreach (TokenData token in OrderTokens)
                        yield return token;
                    foreach (TokenData token in SkipTokens)
                        yield return token;
                }
            }
        }
    }

}
