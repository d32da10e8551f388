using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.ComponentModel
{
    /// <summary>
    /// Generates a valid EldeRen structure used to update the representation of an expression.
    /// </summary>
    public class RulesTokenizer: CommandTokenizer
    {
        IReftypeStructureWrapper m_BRLst;
        private bool m_NewRule = true;

        /// <summary>
        /// Creates a new instance of the tokenizer
        /// </summary>
        public RulesTokenizer(ParserInfo info, IReftypeStructureWrapper brlst)
            : base(info, brlst, true)
        {
            m_BRLst = brlst;
        }

        /// <summary>
        /// Gets a boolean value indicating if the current rule being parsed is the first rule in the structure.
        /// </summary>
        public bool IsNewRule
        {
            get { return m_NewRule; }
            private set { m_NewRule = value; }
        }

        /// <summary>
        /// Used to analyze the structure depending on the token found.
        /// </summary>
        /// <param name="token">Valid KB token</param>
        /// <param name="rowPos">Row position of the token in the source.</param>
        /// <param name="charPos">Character position in the source.</param>
        /// <param name="text">Text associated with the token.</param>
        /// <param name="id">Id of the object (when the token is a KB object)</param>
        protected override bool PutToken(int token, int rowPos, int charPos, string text, int id)
        {
            // Each rule becomes a "." node with two arguments. Argument 1 gets this rule's tokens;
            // argument 2 becomes the tail list for the next rule.
            if (IsNewRule)
            {

                IReftypeStructureWrapper tempList;
                // Failing to build the node stops parsing and returns false.
                if (!m_BRLst.PutFunction(".", 2) ||
                    (tempList = m_BRLst.GetFunctionArgument(1)) == null ||
                    (m_BRLst = m_BRLst.GetFunctionArgument(2)) == null)
                {
                    return false;
                }
                LocStr = tempList;
            }
            //IMPORTANT: ValTkn should be set to -1 before invoking PutToken. Setting it to zero might affect the code of
            //the base implementation if for some reason ValTkn does not get a valid value in the base implementation.
            ValTkn = -1;
            // Invalid tokens are accepted even when the base rejects them, so parsing goes on.
            if (!base.PutToken(token, rowPos, charPos, text, id) && token != (int)TokensIds.tkinvalid)
            {
                return false;
            }

            // A line start ends the current rule: its token list is closed with "[]" and the next
            // token opens a new node.
            IsNewRule = (token == (int)TokensIds.tkbeginline);
            if (IsNewRule && !LocStr.PutAtom("[]"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called when the parser ends the structure.
        /// </summary>
        public override bool EndStructure()
        {
            // Flush the cached tokens first, then close the outer list. The open rule list is
            // closed only when no line start has already closed it.
            return SyncCache() && m_BRLst.PutAtom("[]") && (IsNewRule || LocStr.PutAtom("[]"));
        }

        private bool SyncCache()
        {
            return base.PutToken((int)TokensIds.tkeoc, 0, 0, null, 0) && SynchronizeCache();
        }
    }
}
