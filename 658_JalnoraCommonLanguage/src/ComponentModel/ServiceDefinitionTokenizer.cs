using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.ComponentModel
{
    /// <summary>
    /// Generates a command based on a service definition definition code and a service definition definition model.
    /// </summary>
    public class ServiceDefinitionTokenizer : CommandByLineTokenizer, IDisposable
    {
        /// <summary>
        /// Used to represent a token information.
        /// </summary>
        private class ZTokenInfo
        {
            private int m_TokenId = 0;
            private int m_Id = 0;
            private int m_RowPosition = 0;
            private int m_CharPosition = 0;
            private string m_Word = "";

            /// <summary>
            /// Creates a new instance of the class.
            /// </summary>
            public ZTokenInfo(int token, int rowPos, int charPos, string word, int id)
                : this(token, rowPos, charPos, word, id, null)
            {
            }

            /// <summary>
            /// Creates a new instance of the class.
            /// </summary>
            public ZTokenInfo(int token, int rowPos, int charPos, string word, int id, Dictionary<string, object> context)
            {
                Token = token;
                RowPosition = rowPos;
                CharPosition = charPos;
                Word = word;
                Id = id;
                Context = context;
            }

            /// <summary>
            /// Gets or sets the context of the token.
            /// </summary>
            public Dictionary<string, object> Context { get; set; }

            /// <summary>
            /// Gets or sets the token id.
            /// </summary>
            public int Token
            {
                get { return m_TokenId; }
                private set { m_TokenId = value; }
            }

            /// <summary>
            /// Gets or sets the row position.
            /// </summary>
            public int RowPosition
            {
                get { return m_RowPosition; }
                private set { m_RowPosition = value; }
            }

            /// <summary>
            /// Gets or sets the char position.
            /// </summary>
            public int CharPosition
            {
                get { return m_CharPosition; }
                private set { m_CharPosition = value; }
            }

            /// <summary>
            /// Gets or sets the id of the token.
            /// </summary>
            public int Id
            {
                get { return m_Id; }
                private set { m_Id = value; }
            }

            /// <summary>
            /// Gets or sets the text of the token.
            /// </summary>
            public string Word
            {
                get { return m_Word; }
                private set { m_Word = value; }
            }

            /// <summary>
            /// Update the row position of the token.
            /// </summary>
            /// <param name="row">New row</param>
            internal void UpdateRow(int row)
            {
                RowPosition = row;
            }
        }

        /// <summary>
        /// Used to skip the tokens found in the for each header.
        /// </summary>
        private class ForEachSkipCache : TokenResolver
        {
            /// <summary>
            /// Creates a new instance of this class.
            /// </summary>
            /// <param name="model">Model where it is invoked</param>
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

            /// <summary>
            /// Adds a token to the translation command.
            /// </summary>
            /// <param name="token">Token that was parsed.</param>
            /// <param name="id">Id of the command()</param>
            /// <param name="rowPos">Is the row position in the source code.</param>
            /// <param name="charPos">Character position at the beginning of the token</param>
            /// <param name="text">	Text corresponding to the token, this parameter should be specified when the token == Identifier. 
            ///There are some other tokens (string, calc, numeric, include etc) that the parser may choose to put accordingly with the source it is parsing.</param>
            public override bool PutToken(int token, int id, int rowPos, int charPos, string text)
            {
                if (token != (int)TokensIds.tkcmdinvalid && TokensIdsManager.IsCommandId((TokensIds)token))
                {
                    return false;
                }

                // When we find an ORDER command stop skipping tokens.
                if (token == (int)TokensIds.tkorder)
                {
                    CurrentTokens = OrderTokens;
                }

                TokenData data = new TokenData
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
            /// Gets the unprocessed references.
            /// </summary>
            public override IEnumerable<TokenData> Tokens
            {
                get
                {
                    foreach (var item in OrderTokens)
                    {
                        yield return item;
                    }
                    foreach (var item in SkipTokens)
                    {
                        yield return item;
                    }
                }
            }
        }

        private int lastRowPos;

        #region Constructors


        /// <summary>
        /// Creates a new instance of the tokenizer
        /// </summary>
        /// <param name="info">Parser info that will be used to read the buffer</param>
        /// <param name="displayEmptyLines">Display or not empty rows</param>
        public ServiceDefinitionTokenizer(ParserInfo info, bool displayEmptyLines)
            : base(info, false)
        {
            // TokenEnum is created lazily on the first GetNextLine call; setting it to null again
            // restarts reading at the first line.
            TokenEnum = null;

            LinePosition = -1;
            CharPosition = 1;
            DisplayEmptyLines = displayEmptyLines;
        }

        #endregion

        #region Private Properties

        private int LinePosition { get; set; }

        private int CharPosition { get; set; }

        private Dictionary<string, object> TokenContext { get; set; }

        private bool IsSynchronizingCache { get; set; }

        private TokenResolver TokensCache { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the next line with all tokens into the startToken response.
        /// </summary>
        /// <param name="startToken">Token response.</param>
        /// <param name="rowPos">Out parameter carrying the row position of the line.</param>
        /// <param name="charPos">Out parameter carrying character position at the beginning of the first token.</param>
        /// <returns>If there is another line to read or an error occur returns 0, else returns another value.</returns>
        public override int GetNextLine(IReftypeStructureWrapper startToken, ref int rowPos, ref int charPos)
        {
            int ret = 0;
            try
            {
                if (TokenEnum == null)
                {
                    TokenEnum = TokensByLine.GetEnumerator();
                    // -1 means no row has been reported yet.
                    lastRowPos = -1;
                }

                bool canRead = TokenEnum != null && TokenEnum.MoveNext();
                if (!canRead)
                {
                    ret = -1;
                }
                else
                {
                    LocStr = startToken;

                    bool success = true;
                    if (TokenEnum.Current.Value.Count > 0)
                    {
                        TokenInfo first = TokenEnum.Current.Value[0];
                        rowPos = first.RowPosition;
                        // charPos is updated only when a line continues the previous row;
                        // otherwise the caller's value is kept.
                        if (lastRowPos == rowPos)
                        {
                            charPos = first.CharPosition;
                        }
                        lastRowPos = rowPos;
                        // The first token's row is changed to the line key, so lines that were
                        // split or merged report the grouped row.
                        first.UpdateRow(TokenEnum.Current.Key);
                    }
                    foreach (TokenInfo info in TokenEnum.Current.Value)
                    {
                        // &= runs every token even after one fails, so the whole line is still
                        // emitted and the failure shows only in the result.
                        success &= CallBaseSetToken(info);
                    }

                    // LocStr is unchanged when no token added output, so the line is empty.
                    // Without DisplayEmptyLines it is skipped by recursing, once for each
                    // consecutive empty line.
                    if (LocStr == startToken && !DisplayEmptyLines)
                    {
                        ret = GetNextLine(startToken, ref rowPos, ref charPos);
                    }
                    else
                    {
                        LocStr.PutAtom("[]");
                        ret = success ? 1 : 0;
                    }
                }
                // On failure the out positions point at the parse error.
                if (ret == 0 && ErrorPosition != null)
                {
                    rowPos = ErrorPosition.Line;
                    charPos = ErrorPosition.Char;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed; ret keeps its last value, 0 if the failure
                // came before it was set.
                ExceptionManager.LogException(e);
            }
            return ret;
        }
        #endregion
    }
}
