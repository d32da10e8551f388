/*
 * Imports the localization files shipped with the QueryViewer and DashboardViewer user controls
 * into a knowledge base model, one file per language and control. A file is imported only when its
 * last write time is later than a date stored on the language. That date is kept under the id from
 * UserControlVersionIndependentDateOutputTypeId. ImportLanguage asks NeedImportLanguage, imports
 * the file through the knowledge manager, and on success stores a new date. The file path comes
 * from the control's definition directory, or is empty when the definition is missing, and
 * File.Exists then returns false.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.GXplorer.Common.Helpers
{
    using Language = Jalnora.Elderen.Common.Objects.Language;
    public static class LanguageHelper
    {
        public static bool ImportUsercontrolsTranslations(KBModel designModel)
        {
            // Both controls are processed before the results are combined, so a QueryViewer
            // failure does not stop the DashboardViewer import.
            bool importQueryViewerLanguages = ImportAllLanguages(designModel, "QueryViewer");
            bool importDashboardViewerLanguages = ImportAllLanguages(designModel, "DashboardViewer");
            return importQueryViewerLanguages && importDashboardViewerLanguages;
        }

        /// <summary>
        /// Returns the key under which each control's import date is stored on a language; any
        /// other name gives 0.
        /// </summary>
        public static int UserControlVersionIndependentDateOutputTypeId(string ucName)
        {
            switch (ucName)
            {
                case "QueryViewer":
                    return 4623;
                case "DashboardViewer":
                    return 4624;
                default:
                    return 0;
            }
        }

        static bool ImportAllLanguages(KBModel designModel, String ucName)
        {
            bool returnValue = true;
            foreach (Language lng in Language.GetAll(designModel))
            {
                // The && short-circuits: once one language fails, ImportLanguage is not called for
                // the remaining languages of this control, and the method returns false.
                returnValue = returnValue && ImportLanguage(lng, designModel, ucName);
            }
            return returnValue;
        }

        static bool ImportLanguage(Language lng, KBModel designModel, String ucName)
        {
            bool returnValue = true;
            // A language that needs no import, or whose file is absent, counts as success.
            if (NeedImportLanguage(lng, designModel, ucName))
            {
                String lngXpzFilePath = GetLanguageXpzFilePath(designModel, lng, ucName);
                if (File.Exists(lngXpzFilePath))
                {
                    ImportOptions importOptions = new ImportOptions();
                    importOptions.AutomaticBackup = false;
                    importOptions.LanguageTranslations = ImportOptions.LanguageTranslationOptions.Keep;
                    importOptions.ImportType = ImportType.AllObjects;
                    if (BLServices.KnowledgeManager.ImportFile(lngXpzFilePath, designModel, importOptions))
                    {
                        // modify update date just after file time, so next time this usercontrol is
                            // imported language won't be imported again (if language has not been changed)
                        var now = DateTime.Now.AddSeconds(1);
                        // The date is stored in UTC so that NeedImportLanguage can compare it
                        // directly with File.GetLastWriteTimeUtc.
                        lng.SaveVersionIndependentDate(UserControlVersionIndependentDateOutputTypeId(ucName), 1, now.ToUniversalTime());
                    }
                    else
                    {
                        // A failed import stores no date, so the same file is tried again on the
                        // next call.
                        returnValue = false;
                    }
                }
            }
            return returnValue;
        }

        static bool NeedImportLanguage(Language lng, KBModel designModel, String ucName)
        {
            DateTime languageUpdateTime;
            // With no stored date, MinValue makes any existing file count as newer.
            if (!lng.LoadVersionIndependentDate(UserControlVersionIndependentDateOutputTypeId(ucName), 1, out languageUpdateTime))
            {
                languageUpdateTime = DateTime.MinValue;
            }

            String lngXpzFilePath = GetLanguageXpzFilePath(designModel, lng, ucName);
            // A missing file maps to MinValue, and no stored date is earlier than that, so the
            // method returns false and nothing is imported.
            DateTime languageXpzFileUpdateTime = File.Exists(lngXpzFilePath) ? File.GetLastWriteTimeUtc(lngXpzFilePath) : DateTime.MinValue.ToUniversalTime();
            return languageUpdateTime < languageXpzFileUpdateTime;
        }

        static String GetLanguageXpzFilePath(KBModel designModel, Language lng, String ucName)
        {
            var ucdef = CalroRaServices.UserControlsManager.GetDefinition(designModel, ucName);
            if (!(ucdef is MissingControlDefinition))
            {
                // For a language named English this yields
                // DefinitionDirectory\Localization\LEnglish.xml.
                return Path.Combine(ucdef.DefinitionDirectory, String.Format(@"Localization\L{0}.xml", lng.Name));
            }
            return "";
        }
    }
}
