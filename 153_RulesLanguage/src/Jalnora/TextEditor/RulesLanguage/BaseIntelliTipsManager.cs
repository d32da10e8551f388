/*
 * Produces intelli-tip entries by resolving the context expression to a class through the language
 * manager. The resolved class is then handed to IntelliTipsInfoHelper, which enumerates the
 * entries. Parser info comes from the document if it has one, else from the constructor.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.TextEditor.RulesLanguage
{
    public class BaseIntelliTipsManager : IInfoIntelliTipsManager
    {
        protected readonly ILanguageManager m_Manager;
        protected readonly ParserInfo m_ParserInfo;

        #region Constructors

        public BaseIntelliTipsManager(ILanguageManager languageManager)
            : this(languageManager, null)
        { }

        public BaseIntelliTipsManager(ILanguageManager languageManager, ParserInfo parserInfo)
        {
            m_Manager = languageManager;
            m_ParserInfo = parserInfo;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Same precedence as in BaseInfoTipManager: document first, then the constructor value,
        /// else null.
        /// </summary>
        protected virtual ParserInfo GetParserInfo(ICodeDocument document)
        {
            if (document != null && document.ParserInfo != null)
            { return document.ParserInfo; }
            else if (m_ParserInfo != null)
            { return m_ParserInfo; }

            return null;
        }
        
        #endregion

        #region IInfoIntelliTipsManager Members

        /// <summary>
        /// As an iterator, this runs nothing until the result is enumerated. Without parser info,
        /// or when ResolveClass throws, the sequence is empty. A null resolved class is still
        /// passed on to the helper.
        /// </summary>
        public virtual IEnumerable<IntelliTipsInfo> GetIntelliTipsInfo(ICodeDocument document, string context)
        {
            ParserInfo pInfo = GetParserInfo(document);
            if(pInfo != null)
            {
                ITypedObjectInfo typObjInfo = null;
                try
                { typObjInfo = m_Manager.ResolveClass(pInfo, context); }
                catch { yield break; }

                foreach( IntelliTipsInfo iti in IntelliTipsInfoHelper.GetIntelliTipsInfo(m_Manager, m_ParserInfo, typObjInfo) )
                { yield return iti; }
            }
        }

        #endregion
    }

}
