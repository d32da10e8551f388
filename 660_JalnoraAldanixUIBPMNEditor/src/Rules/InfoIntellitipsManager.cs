/*
 * Produces tooltip entries for a name typed in the condition editor by resolving the context
 * against the resolver's model in a fixed order: first a domain by qualified name, then a
 * transaction, then a module under the root module. Only the first match contributes entries, and
 * an unmatched name yields nothing.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Parser;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    public class InfoIntellitipsManager : IInfoIntelliTipsManager
    {
        private readonly IParserDataResolver m_Resolver;

        public InfoIntellitipsManager(IParserDataResolver resolver)
        {
            m_Resolver = resolver;
        }
        #region IInfoITipsManager Members

        /// <summary>
        /// This is an iterator, so the lookups run only when the caller enumerates the result and
        /// run again on each enumeration.
        /// </summary>
        public IEnumerable<IntelliTipsInfo> GetIntelliTipsInfo(ICodeDocument document, string context)
        {
            Genexus.Common.Objects.Domain domain = Genexus.Common.Objects.Domain.Get(m_Resolver.Model, new QualifiedName(context));
            Genexus.Common.Objects.Transaction tr;
            ResolveKeyResult result;

            if (domain != null)
            {
                // A domain without defined enum values gets null here and gives no entries;
                // otherwise each value name becomes a Constant entry.
                EnumValues enumValues = domain.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
                if (enumValues != null)
                    foreach (EnumValue e in enumValues.Values)
                        yield return new IntelliTipsInfo(e.Name, IntelliTipsInfo.InfoType.Constant);
            }
            else if ((tr = m_Resolver.GetTransactionByName(context)) != null)
            {
                // The transaction's extended attributes, as listed by the resolver, become
                // Constant entries.
                foreach (Genexus.Common.Objects.Attribute attr in m_Resolver.GetTransactionExtendedAttributes(tr))
                    yield return new IntelliTipsInfo(attr.Name, IntelliTipsInfo.InfoType.Constant);
            }
            else if (m_Resolver.Model.Objects.ResolveName(m_Resolver.Model.RootModule, typeof(Module).GUID, context, out result))
            {
                Module module = KBObject.Get(m_Resolver.Model, result.Match) as Module;

                if (module != null)
                {
                    // Submodules are offered as Constant entries and the module's transactions as
                    // Link entries; a resolved object that is not a Module yields nothing.
                    foreach (Module subModule in module.GetMembers(typeof(Module).GUID))
                        yield return new IntelliTipsInfo(subModule.Name, IntelliTipsInfo.InfoType.Constant);
                    foreach (Genexus.Common.Objects.Transaction t in module.GetMembers(Genexus.Common.ObjClass.Transaction))
                        yield return new IntelliTipsInfo(t.Name, IntelliTipsInfo.InfoType.Link);
                }
            }
        }
        #endregion
    }
}
