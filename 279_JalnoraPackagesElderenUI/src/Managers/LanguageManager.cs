/*
 * Chooses and configures the editor language for a part of an object class. Virtual part GUIDs are
 * first mapped to their real part. HTML-style parts get an HTML language, API source parts an API
 * language, and rule-style source parts a rules language; any other part gives null. Each language
 * gets a config initializer and its own ExpansionManager. Web forms and rule-style parts load
 * snippets from config.xml under Snippets folders in the startup and user data paths. Web forms
 * also load controlexpansions.xml from both folders. Rules languages also get a drag-and-drop
 * manager chosen by part and object class.
 */
using System;
using System.IO;
using Jalnora.TextEditor.RulesLanguage;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Elderen.UI.Languages;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Types;
using System.Diagnostics.CodeAnalysis;

using Jalnora.Elderen.Common.Parts;
using GeneXus.TextEditor.APILanguage;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.WebEditor.HtmlLanguage;

namespace Jalnora.Packages.Elderen.UI.Managers
{
    public class LanguageManager
    {
        public LanguageManager()
        {
        }
        public static ILanguageInfo CreateLanguageInstance(Guid objClass, Guid objPart)
        {
            if (SourceVirtualPart.VirtualParts.Contains(objPart))
            {
                objPart = SourceVirtualPart.MapVirtualPart(objPart);
            }
            // The descriptors are used only for their names, which form the snippet config path.
            // For example, object "X" and part "Y" give "X\Y\config.xml".
            KBObjectDescriptor kbobject = PackageManager.Manager.GetKBObjectDescriptor(objClass);
            KBObjectPartDescriptor part = PackageManager.Manager.GetKBObjectPartDescriptor(objPart);
            ILanguageConfigInitializer configInitializer = LanguageManager.CreateLanguageConfigInitializerInstance(objPart);
            // All five parts get an HTML language, but only WebForm fills the expansion manager.
            // The others keep an empty one.
            if (objPart == PartType.Documentation || objPart == PartType.Help || objPart == PartType.WebForm || objPart == PartType.UserControlPropertiesPart || objPart == PartType.UserControlScreenTemplatePart)
            {
                HtmlLanguage htmlLanguage = new HtmlLanguage(PathHelper.StartupPath, objClass, objPart, configInitializer);
                ExpansionManager expansionManager = new ExpansionManager();
                if (objPart == PartType.WebForm)
                {
                    // The startup file is read before the user file, so a user expansion replaces
                    // one with the same shortcut. Snippets are added last and overwrite both on
                    // equal keys.
                    expansionManager.AddEntriesFromXml(Path.Combine(PathHelper.StartupPath, "controlexpansions.xml"));
                    expansionManager.AddEntriesFromXml(Path.Combine(PathHelper.UserAppDataPath, "controlexpansions.xml"));
                    expansionManager.AddSnippets(Path.Combine(PathHelper.StartupPath, "Snippets\\"), Path.Combine(PathHelper.UserAppDataPath, "Snippets\\"), string.Format("{0}\\{1}\\config.xml", kbobject.Name, part.Name));
                }
                htmlLanguage.ExpansionManager = expansionManager;
                return htmlLanguage;
            }
            else
            {
                // API source parts get an empty expansion manager and a service group
                // drag-and-drop manager.
                if (objPart == PartType.UrlRewriteSource || objPart == PartType.ServiceGroupSource || objPart == PartType.SuperAppSource)
                {
                    APILanguage apilanguage = new APILanguage(DataTypeProvider.GetProvider(UIServices.KB.CurrentModel).LanguageManager, PathHelper.StartupPath, objClass, objPart, configInitializer);
                    ExpansionManager expansionManager2 = new ExpansionManager();
                    apilanguage.SetDragDropManager(new ServiceGroupDragDropManager());
                    apilanguage.ExpansionManager = expansionManager2;
                    return apilanguage;
                }
                if (objPart == PartType.Conditions || objPart == PartType.Events || objPart == PartType.Procedure || objPart == PartType.Rules || objPart == PartType.DataProviderSource)
                {
                    RulesLanguage rulesLanguage = new RulesLanguage(DataTypeProvider.GetProvider(UIServices.KB.CurrentModel).LanguageManager, PathHelper.StartupPath, objClass, objPart, configInitializer);
                    ExpansionManager expansionManager3 = new ExpansionManager();
                    expansionManager3.AddSnippets(Path.Combine(PathHelper.StartupPath, "Snippets\\"), Path.Combine(PathHelper.UserAppDataPath, "Snippets\\"), string.Format("{0}\\{1}\\config.xml", kbobject.Name, part.Name));
                    rulesLanguage.ExpansionManager = expansionManager3;
                    // Events of web and work panels get the variant with variables and for-each.
                    // Other Events and Conditions get the variables-only variant.
                    if (objPart == PartType.DataProviderSource)
                    {
                        rulesLanguage.SetDragDropManager(new DataProviderDragDropManager());
                    }                        
                    else if (objPart == PartType.Procedure) 
                    {
                        rulesLanguage.SetDragDropManager(new ProcedureDragDropManager());
                    }
                    else if (objPart == PartType.Events && (objClass == typeof(WebPanel).GUID || objClass == typeof(WorkPanel).GUID))
                    {
                        rulesLanguage.SetDragDropManager(new BaseDragDropManagerPlusVariablesAndForEach());
                    }
                    else if (objPart == PartType.Rules)
                    {
                        rulesLanguage.SetDragDropManager(new RulesDragDropManager());
                    }
                    else
                    {
                        rulesLanguage.SetDragDropManager(new BaseDragDropManagerPlusVariables());
                    }
                    return rulesLanguage;
                }
                return null;
            }
        }
        /// <summary>
        /// Applies the same virtual-part mapping. Only WebForm and the five rule-style parts get an
        /// initializer; every other part, including documentation, help and API sources, gets null.
        /// </summary>
        public static ILanguageConfigInitializer CreateLanguageConfigInitializerInstance(Guid objPart)
        {
            Guid easyPart = objPart;
            if (SourceVirtualPart.VirtualParts.Contains(easyPart))
            {
                easyPart = SourceVirtualPart.MapVirtualPart(easyPart);
            }
            if (easyPart == PartType.WebForm)
            {
                return new HtmlConfigInitializer();
            }
            if (easyPart == PartType.Conditions || easyPart == PartType.Events || easyPart == PartType.Procedure || easyPart == PartType.Rules || easyPart == PartType.DataProviderSource)
            {
                return new RulesConfigInitializer();
            }
            return null;
        }
    }
}
