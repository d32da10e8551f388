/*
 * Keeps the local values of a fixed set of language properties when an import lands on an existing
 * language. TryGetObjectFromKB snapshots those properties when the base lookup finds the object.
 * ReadData lets the base read the imported data into the object and then writes the snapshot back.
 * The lookup therefore has to run before ReadData on the same instance.
 */
using System.Xml;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class LanguageExportItem : ExportItem
    {
        /// <summary>
        /// Null until a snapshot is taken; holds only properties that were non-default on the
        /// existing object.
        /// </summary>
        private IDictionary<string, object> m_CurrentProperties;

        public LanguageExportItem(XmlBookmarker bookmarker, XmlReader baseReader, KMFileInfo kmInfo) : base(bookmarker, baseReader, ObjClass.Language, kmInfo)
        {
        }
        protected internal override KBObject TryGetObjectFromKB(IKnowledgeManagerImport import, KBModel baseModel, OutputMessages output, bool overrideInternals, out ImportOptions.ObjectIdentityType identityType)
        {
            KBObject obj = base.TryGetObjectFromKB(import, baseModel, output, overrideInternals, out identityType);
            if (obj != null)
            {
                SaveCurrentLanguageProperties(obj, import.Options);
                return obj;
            }
            return null;
        }
        protected override void ReadData(KBObject obj)
        {
            base.ReadData(obj);
            RestoreCurrentLanguageProperties(obj);
        }

        private static readonly string[] s_WellKnownProperties = new string[]
        {
            "ISOLangCode",
            "ISOCountryCode",
            "Codepage",
            "LanguageLocalization",
            "LangDateFormat",
            "LangTimeFormat",
            "LangDecimalPoint"
        };

        /// <summary>
        /// Returns at once under DontTranslate, leaving no snapshot, so ReadData then restores
        /// nothing.
        /// </summary>
        private void SaveCurrentLanguageProperties(KBObject obj, ImportOptions options)
        {
            if (options.LanguageTranslations == ImportOptions.LanguageTranslationOptions.DontTranslate)
                return;
            m_CurrentProperties = new Dictionary<string, object>();
            foreach (string wellKnownProperty in s_WellKnownProperties)
            {
                if(!obj.IsPropertyDefault(wellKnownProperty))
                {
                    m_CurrentProperties.Add(wellKnownProperty, obj.GetPropertyValue(wellKnownProperty));
                }
            }
        }

        /// <summary>
        /// Under CreateOnlyMissing every saved value overrides the imported one; otherwise a saved
        /// value is put back only where the import left the property at its default. For example, a
        /// saved local Codepage comes back under either option if the import leaves Codepage
        /// default.
        /// </summary>
        private void RestoreCurrentLanguageProperties(KBObject obj)
        {
            if (m_CurrentProperties != null)
            {
                bool keepLocalProperties = (Options.LanguageTranslations == ImportOptions.LanguageTranslationOptions.CreateOnlyMissing);                
                foreach (var l_propval in m_CurrentProperties)
                {
                    if (keepLocalProperties || obj.IsPropertyDefault(l_propval.Key))
                    {
                        obj.SilentSetPropertyValue(l_propval.Key, l_propval.Value);
                    }
                }
            }
        }
    }
}
