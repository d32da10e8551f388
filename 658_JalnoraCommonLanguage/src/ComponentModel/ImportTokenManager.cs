/*
 * Rewrites call-like token sequences before they reach the base TokenManager. SetToken forwards
 * tokens unchanged until it sees a tkcall token or, when not already converting, a tkobjid or an
 * "obj:" tkobjinvalid. From then on tokens are held in List while ConvertCallExpression walks
 * m_Step through the expected shape, rewriting or reordering the buffer. When the sequence
 * completes or breaks, it calls EndConversion. EndConversion replays the buffer through
 * SetToken(TokenData) and resets the status, step and buffer, so each conversion starts empty.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.ComponentModel
{
	/// <summary>
	/// Used to deal with some token conversions, particularly with Call( syntaxes during the
	/// import process.
	/// Example: data union import procedures use the syntax: import.function("fac2-U"), in oder
	/// to convert this to Call(..., this class will mix the import. prefix with the function
	/// and add a comma, so 
	/// import.function arguments will be Call("fac2-U",...arguments
	/// </summary>
	internal class ImportTokenManager : TokenManager
	{
	    /// <summary>
	    /// Common passes tokens straight to the base class; ConvertCallExpression holds them in
	    /// List until EndConversion.
	    /// </summary>
	    private enum Status
        {
            Common,
            ConvertCallExpression
        }

        private List<TokenData> m_List;
        private Status m_Status;
        /// <summary>
        /// Position in the expected sequence: 0 at start, 1 after a missing-object id, 2 after its
        /// tkid, 3 after a period, 4 after the following identifier, 5 waiting for the first
        /// argument token.
        /// </summary>
        private int m_Step;
        private bool m_SupportSeparator;
        /// <summary>
        /// Tracked only when m_SupportSeparator is set. It is true while the last forwarded token
        /// other than a space or semicolon was tkbeginline, and EndConversion clears it. At step 2
        /// it decides between call( and udp(.
        /// </summary>
        private bool m_IsFirstLineToken = true;
        /// <summary>
        /// Token that opened the current conversion; -1 before any conversion.
        /// </summary>
        private TokensIds m_StartToken = (TokensIds)(-1);

        /// <summary>
        /// Created lazily; EndConversion sets it to null, so the next conversion starts with an
        /// empty buffer.
        /// </summary>
        private List<TokenData> List
        {
            get
            {
                if (m_List == null)
                {
                    m_List = new List<TokenData>();
                }
                return m_List;
            }
            set
            {
                m_List = value;
            }
        }


        public ImportTokenManager(bool supportLineSeparator)
        {
            m_SupportSeparator = supportLineSeparator;
        }

        public override bool SetToken(int token, int row, int col, string text, int id)
        {
            // tkcall starts a conversion even while one is in progress, overwriting m_StartToken
            // but keeping the buffer and step.
            if (token == (int)TokensIds.tkcall ||
                (m_Status != Status.ConvertCallExpression &&
                    (token == (int)TokensIds.tkobjid || (token == (int)TokensIds.tkobjinvalid && string.Compare(text, "obj:", StringComparison.OrdinalIgnoreCase) == 0))))
            {
                m_StartToken = (TokensIds)token;
                m_Status = Status.ConvertCallExpression;
            }

            bool ret = true;
            switch (m_Status)
            {
                case Status.ConvertCallExpression:
                    ConvertCallExpression(token, text, id);
                    break;
                default:
                    ret = base.SetToken(token, row, col, text, id);
                    if (m_SupportSeparator)
                    {
                        // Spaces and semicolons leave the flag unchanged, so in "beginline ;
                        // space" the token after the space still counts as first on the line.
                        if (token != (int)TokensIds.tksemicolon && token != (int)TokensIds.tkspace)
                        {
                            m_IsFirstLineToken = (token == (int)TokensIds.tkbeginline);
                        }
                    }
                    break;
            }
            return ret;
        }

        private void ConvertCallExpression(int token, string text, int id)
        {
            // An opening parenthesis at any step ends the sequence: it is buffered and everything
            // is flushed.
            if (token == (int)TokensIds.tkleftparentheses)
            {
                List.Add(new TokenData(token, text, id));
                EndConversion();
                return;
            }

            if (m_Step == 0)
            {
                // Only an object id whose text parses as the MissingKBObject class GUID continues
                // the conversion; other ids, attributes and variables end it at once. Non-empty
                // text that is not a GUID makes the Guid constructor throw.
                if (token == (int)TokensIds.tkobjid && !string.IsNullOrEmpty(text) && new Guid(text) == typeof(Jalnora.Architecture.Common.Objects.MissingKBObject).GUID)
                {
                    m_Step++;
                    List.Add(new TokenData(token, text, id));
                    return;
                }

                if (token == (int)TokensIds.tkobjid || token == (int)TokensIds.tkatt || token == (int)TokensIds.tkgxvarid)
                {
                    List.Add(new TokenData(token, text, id));
                    EndConversion();
                    return;
                }
            }

            if (m_Step == 1)
            {
                if (token == (int)TokensIds.tkid)
                {
                    m_Step++;
                }
                else
                {
                    // Any token other than tkid after the missing-object id ends the conversion,
                    // and this token itself is not buffered.
                    EndConversion();
                    return;
                }
            }
            else if (token != (int)TokensIds.tkspace && token != (int)TokensIds.tksemicolon)
            {
                if (m_Step == 2)
                {
                    // The period is dropped rather than buffered.
                    if (token == (int)TokensIds.tkperiod)
                    {
                        m_Step++;
                        return;
                    }
                    else if (token == (int)TokensIds.tkinvalid)
                    {
                        // Example without a call start and not at a line start: buffer [obj:,
                        // objid, id] plus tkinvalid becomes [udp(, objid, id] at step 5. The next
                        // non-space token X then gives [udp(, objid, id, ",", " ", X], which is
                        // flushed.
                        RemoveInvalidPrefix();
                        if (m_StartToken == TokensIds.tkcall)
                        {
                            List[0].Token = (int)TokensIds.tkidentifier;
                            List[0].Word = "call(";
                        }
                        else if (m_SupportSeparator && m_IsFirstLineToken)
                        {
                            List.Insert(0, new TokenData((int)TokensIds.tkidentifier, "call(", 0));
                        }
                        else
                        {
                            List.Insert(0, new TokenData((int)TokensIds.tkidentifier, "udp(", 0));
                        }

                        m_Step = 5;
                        return;
                    }
                    else
                    {
                        RemoveInvalidPrefix();
                        List.Add(new TokenData(token, text, id));
                        EndConversion();
                        return;
                    }
                }
                
                if (m_Step == 3)
                {
                    if (token == (int)TokensIds.tkidentifier)
                    {
                        RemoveInvalidPrefix();
                        // With a call start, the buffered call token at index 0 takes the
                        // identifier as its word; otherwise the identifier is put in front of the
                        // buffered tokens.
                        if (m_StartToken == TokensIds.tkcall)
                        {
                            List[0].Word = text;
                        }
                        else
                        {
                            List.Insert(0, new TokenData(token, text, id));
                        }
                        m_Step++;
                        return;
                    }
                    else
                    {
                        List.Add(new TokenData(token, text, id));
                        EndConversion();
                        return;
                    }
                }

                if (m_Step == 4)
                {
                    if (token == (int)TokensIds.tkinvalid)
                    {
                        // Placed at index 1, right after the identifier at the front.
                        List.Insert(1, new TokenData(token, text, id));
                        m_Step++;
                        return;
                    }
                    else
                    {
                        List.Add(new TokenData(token, text, id));
                        EndConversion();
                        return;
                    }
                }

                if (m_Step == 5)
                {
                    // Adds a comma and a space between the rewritten prefix and the first argument
                    // token.
                    List.Add(new TokenData((int)TokensIds.tkcomma, ",", 0));
                    List.Add(new TokenData((int)TokensIds.tkspace, " ", 0));
                    List.Add(new TokenData(token, text, id));
                    EndConversion();
                    return;
                }
            }
            // Reached by the tkid at step 1, by other step-0 tokens, and by spaces and semicolons
            // from step 2 on; all are buffered unchanged.
            List.Add(new TokenData(token, text, id));
        }

        private void EndConversion()
        {
            // Replays the buffer in order before the state is reset below.
            foreach (var item in List)
            {
                SetToken(item);
            }

            List = null;
            m_Status = Status.Common;
            m_Step = 0;
            m_IsFirstLineToken = false;
        }

        private void RemoveInvalidPrefix()
        {
            for (int i = 0; i < List.Count; i++)
            {
                // Only the first tkobjinvalid entry is removed.
                if (List[i].Token == (int)TokensIds.tkobjinvalid)
                {
                    List.RemoveAt(i);
                    return;
                }
            }
        }
	}
}
