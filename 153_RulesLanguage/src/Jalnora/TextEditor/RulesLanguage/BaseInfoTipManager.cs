/*
 * Looks up method information for info tips in the rules language. It tries the name first as a
 * rule of the current object type, then as a function of the object and part type, and last
 * through the language manager's general method resolution against a model and parser info.
 * Context values come from the code document when there is one, and otherwise from the values
 * given at construction. The protected helpers hold that fallback order, and subclasses can
 * override them.
 */
using System;

using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.TextEditor.RulesLanguage
{
    ///<summary>
    /// Provides methods to access to a language definitions infotips info
    ///</summary>
    public class BaseInfoTipManager : IInfoTipManager
    {
        /// <summary>
        /// The language manager that every lookup in GetMethodInfo goes through; no null check is
        /// made on it.
        /// </summary>
        protected readonly ILanguageManager m_Manager;
        protected readonly KBModel m_Model;
        protected readonly ParserInfo m_ParserInfo;
        /// <summary>
        /// Guid.Empty in either type field means no type was given at construction.
        /// </summary>
        protected readonly Guid m_ObjType;
        protected readonly Guid m_PartType;

        #region Constructors

        /// <summary>
        /// Chains down to the five-argument constructor with no parser info, model or types.
        /// </summary>
        public BaseInfoTipManager(ILanguageManager languageManager)
            : this(languageManager, (ParserInfo)null)
        { }
        public BaseInfoTipManager(ILanguageManager languageManager, ParserInfo parserInfo)
            : this(languageManager, parserInfo, null) //null == KBModel NO
        { 
        }
        public BaseInfoTipManager(ILanguageManager languageManager, ParserInfo parserInfo, Guid objType)
            : this(languageManager, parserInfo, null, objType) //null == KBModel NO
        { 
        }
        public BaseInfoTipManager(ILanguageManager languageManager, ParserInfo parserInfo, Guid objType, Guid partType)
            : this(languageManager, parserInfo, null, objType, partType) //null == KBModel NO
        { 
        }

        public BaseInfoTipManager(ILanguageManager languageManager, Guid objType)
            : this(languageManager, null, null, objType) //null == KBModel NO
        { 
        }
        public BaseInfoTipManager(ILanguageManager languageManager, Guid objType, Guid partType)
            : this(languageManager, null, null, objType, partType) //null == KBModel NO
        { 
        }

        public BaseInfoTipManager(ILanguageManager languageManager, ParserInfo parserInfo, KBModel model)
            : this(languageManager, parserInfo, model, Guid.Empty)
        { 
        }
        public BaseInfoTipManager(ILanguageManager languageManager, ParserInfo parserInfo, KBModel model, Guid objType)
            : this(languageManager, parserInfo, model, objType, Guid.Empty)
        { 
        }
        /// <summary>
        /// Every other constructor ends here; types not given stay Guid.Empty, and parser info or
        /// model not given stay null.
        /// </summary>
        public BaseInfoTipManager(ILanguageManager languageManager, ParserInfo parserInfo, KBModel model, Guid objType, Guid partType)
        {
            m_Manager = languageManager;
            m_ParserInfo = parserInfo;
            m_Model = model;
            m_ObjType = objType;
            m_PartType = partType;
        }

        #endregion


        #region Protected methods

        /// <summary>
        /// Returns the first model found, in this order: the document, the constructor model, the
        /// model of the parser info (the document's or the constructor's), then the current model
        /// of the open KB. It returns null if none of these exists.
        /// </summary>
        protected KBModel GetModel(ICodeDocument document)
        {
            if(document != null && document.Model != null)
            { return document.Model; }
            
            if(m_Model != null)
            { return m_Model; }

            ParserInfo pInfo = GetParserInfo(document);
            if(pInfo != null && pInfo.Model != null)
            { return pInfo.Model; }

            if (UIServices.IsKBAvailable)
            {
                return UIServices.KB.CurrentModel;
            }

            return null;
        }

        /// <summary>
        /// The document's parser info wins over the one given at construction.
        /// </summary>
        protected virtual ParserInfo GetParserInfo(ICodeDocument document)
        {
            if(document != null && document.ParserInfo != null)
            { return document.ParserInfo; }
            else if(m_ParserInfo != null)
            { return m_ParserInfo; }

            return null;
        }

        /// <summary>
        /// Any non-null document supplies its ObjectType and returns true, even if that type is
        /// Guid.Empty. The constructor type and the parser info are therefore only used when there
        /// is no document. Example: with no document, m_ObjType empty, and parser info whose
        /// CurrentObject is an Entity of type T, the result is T.
        /// </summary>
        protected virtual bool GetObjectType(ICodeDocument document, out Guid objType)
        {
            if(document != null)
            { objType = document.ObjectType; return true;}
            else if(m_ObjType != Guid.Empty)
            { objType = m_ObjType; return true; }

            // With a null document, the base GetParserInfo gives the constructor's parser info
            // here.
            ParserInfo pInfo = GetParserInfo(document);
            // The cast throws if CurrentObject is not an Entity.
            if (pInfo != null && pInfo.CurrentObject != null)
            { objType = ((Entity)pInfo.CurrentObject).Type; return true; }

            objType = Guid.Empty;
            return false;
        }

        /// <summary>
        /// Follows the same order as GetObjectType, but the constructor branch is taken only when a
        /// part type was given. It then returns m_ObjType with it, even if that is Guid.Empty.
        /// Parser info is used only if both its part type and its current object are set.
        /// </summary>
        protected virtual bool GetObjectPartTypes(ICodeDocument document, out Guid objType, out Guid partType)
        {
            if(document != null)
            {
                objType = document.ObjectType;
                partType = document.PartType;
                return true;
            }
            else if(m_PartType != Guid.Empty)
            {
                objType = m_ObjType;
                partType = m_PartType;
                return true;
            }

            ParserInfo pInfo = GetParserInfo(document);
            if (pInfo != null && pInfo.PartType != Guid.Empty && pInfo.CurrentObject != null)
            {
                objType = ((Entity)pInfo.CurrentObject).Type;
                partType = pInfo.PartType;
                return true;
            }
            else
            {
                objType = partType = Guid.Empty;
                return false;
            }

        }

        #endregion
        #region IInfoTipManager Members

        /// <summary>
        /// A null or empty context gives null. A dotted name skips the rule and function lookups
        /// and goes straight to ResolveMethod. An exception from any lookup is swallowed and
        /// treated as not found, so the next step still runs.
        /// </summary>
        public virtual IOverloadMethodInfo GetMethodInfo(ICodeDocument document, string context)
        {
            if (string.IsNullOrEmpty(context))
                return null;

            IOverloadMethodInfo opInfo = null;
            if (!context.Contains("."))
            {
                Guid objType;
                if (GetObjectType(document, out objType))
                {
                    try
                    { opInfo = m_Manager.GetRule(objType, context); }
                    catch { opInfo = null; }
                }

                Guid partType;
                // GetObjectPartTypes overwrites objType from the rule lookup with its own result.
                if (opInfo == null && GetObjectPartTypes(document, out objType, out partType))
                {
                    try
                    { opInfo = m_Manager.GetFunction(objType, partType, context); }
                    catch { opInfo = null; }
                }
            }

            // Reached for a dotted context, or when the simple lookups found nothing; this step
            // needs both parser info and a model.
            if (opInfo == null)
            {
                ParserInfo pInfo = GetParserInfo(document);
                if (pInfo != null)
                {
                    KBModel model = GetModel(document);
                    if (model != null)
                    {
                        try
                        { opInfo = m_Manager.ResolveMethod(model, pInfo, context); }
                        catch { opInfo = null; }
                    }
                }
            }

            return opInfo;
        }

        #endregion
    }
}
