/*
 * Supplies autocomplete choices for the condition-rule editor. Names of relevant data, attributes
 * and transactions come from the shared IParserDataResolver, and domains come from the object
 * cache for the resolver's model. The two-argument GetChoices asks for the five standard choice
 * kinds and passes them to the three-argument overload. That overload picks its source from the
 * context: a leading ampersand lists only relevant data, and anything else lists attributes,
 * domains and transactions in the order the kinds are requested. A lazily built static table also
 * maps object-class guids to choice kinds.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Parser;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    class ChoiceManager:IChoiceManager
    {
        /// <summary>
        /// LanguageInfo hands this same resolver to InfoIntellitipsManager, so both answer from one
        /// model.
        /// </summary>
        private readonly IParserDataResolver m_Resolver;

        public ChoiceManager(IParserDataResolver resolver)
        {
            m_Resolver = resolver;
        }

        #region IChoiceManager Members

        public IList<ChoiceInfo> GetChoices(ICodeDocument document, string context)
        {
            return GetChoices(document, context, new ChoiceInfo.ChoiceType[] { ChoiceInfo.ChoiceType.RelevantData, ChoiceInfo.ChoiceType.Attribute, ChoiceInfo.ChoiceType.StructuredDomain, ChoiceInfo.ChoiceType.Transaction, ChoiceInfo.ChoiceType.SpecialSymbol });
        }

        /// <summary>
        /// Built on the first read of MapGuidToChoiceInfo and kept for the life of the process; it
        /// covers only Attribute, Domain and Transaction.
        /// </summary>
        static Dictionary<Guid, ChoiceInfo.ChoiceType> m_MapGuidToChoiceInfo;
        static Dictionary<Guid, ChoiceInfo.ChoiceType> MapGuidToChoiceInfo
        {
            get
            {
                if (m_MapGuidToChoiceInfo == null)
                {
                    m_MapGuidToChoiceInfo = new Dictionary<Guid, ChoiceInfo.ChoiceType>();
                    m_MapGuidToChoiceInfo.Add(ObjClass.Attribute, ChoiceInfo.ChoiceType.Attribute);
                    m_MapGuidToChoiceInfo.Add(ObjClass.Domain, ChoiceInfo.ChoiceType.StructuredDomain);
                    m_MapGuidToChoiceInfo.Add(ObjClass.Transaction, ChoiceInfo.ChoiceType.Transaction);
                }
                return m_MapGuidToChoiceInfo;
            }
        }

        /// <summary>
        /// Any guid outside the three mapped classes yields Undefined.
        /// </summary>
        public ChoiceInfo.ChoiceType GetChoiceTypeFromGuid(Guid guid)
        {
            if (MapGuidToChoiceInfo.ContainsKey(guid))
                return MapGuidToChoiceInfo[guid];
            return ChoiceInfo.ChoiceType.Undefined;
        }

        public IList<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType[] types)
        {
            List<ChoiceInfo> result = new List<ChoiceInfo>();
            // A context such as "&Amount" names a variable, so only relevant data is offered.
            if (context.StartsWith("&"))
            {
                foreach (ChoiceInfo.ChoiceType type in types)
                {
                    if (type == ChoiceInfo.ChoiceType.RelevantData)
                    {
                        foreach (Jalnora.Aldanix.Common.Parts.RelevantDataCollection.RelevantData rd in m_Resolver.GetRelevantDataByName())
                        {
                            result.Add(new ChoiceInfo(rd.Name, type));
                        }
                        // The break stops after the first RelevantData entry, so the names are
                        // added once even if that kind is repeated in types; every other kind is
                        // ignored in this branch.
                        break;
                    }
                }
            }
            else
            {
                // RelevantData and SpecialSymbol have no branch here and add nothing, while a kind
                // listed twice adds its names twice.
                foreach (ChoiceInfo.ChoiceType type in types)
                {
                    if (type == ChoiceInfo.ChoiceType.Attribute)
                    {
                        foreach (Jalnora.Elderen.Common.Objects.Attribute a in m_Resolver.GetAttributes())
                        {
                            result.Add(new ChoiceInfo(a.Name, type, a.Description));
                        }
                    }
                    else if (type == ChoiceInfo.ChoiceType.StructuredDomain)
                    {
                        // Domains are read from the UI object cache for the resolver's model, not
                        // from the resolver itself.
                        foreach (Jalnora.Architecture.Common.Objects.IKBObject d in UIServices.Objects.Cache.GetAll(m_Resolver.Model, ObjClass.Domain))
                        {
                            result.Add(new ChoiceInfo(d.Name, type, d.Description));
                        }
                    }
                    else if (type == ChoiceInfo.ChoiceType.Transaction)
                    {
                        foreach (Jalnora.Elderen.Common.Objects.Transaction t in m_Resolver.GetTransactions())
                        {
                            result.Add(new ChoiceInfo(t.Name, type, t.Description));
                        }
                    }
                }
            }
            // Empty when types holds none of the handled kinds.
            return result;
        }

        public IChoiceImageProvider ChoiceImageProvider
        {
            get { return TextEditor.RulesLanguage.ChoiceImageProvider.Instance; }
        }
        #endregion
    }
}
