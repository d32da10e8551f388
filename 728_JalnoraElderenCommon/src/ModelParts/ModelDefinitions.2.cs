/*
 * Answers questions about the generators, user interfaces, languages and data stores described in
 * ModelConstants.xml, and about which object types a generator can produce.
 * ModelDefinitionsManager loads that file once into shared static data and resolves entries by
 * numeric identifier, constant or friendly name through three generic linear searches. Generators
 * and data stores also accept a synthetic All entry with identifier -1, created on first use.
 * Single-entry lookups that load the data return null when it could not be read, while the
 * combination queries read the loaded data directly. ModelDefinitionsHelper combines these lookups
 * with object-type and generator-type tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.ModelParts
{
    public static class ModelDefinitionsHelper
    {
        /// <summary>
        /// Maps a generator's FormClass text onto the form type enum; a missing definition, an
        /// empty FormClass or text that Enum.Parse rejects (it is case-sensitive) all end in
        /// Windows.
        /// </summary>
        public static Parts.Form.FormType GetFormType(int generatorId)
        {
            GeneratorDefinition generatorDefinition = ModelDefinitionsManager.GetGeneratorDefinition(generatorId);
            if (!string.IsNullOrEmpty(generatorDefinition?.FormClass))
            {
                try
                {
                    return (Parts.Form.FormType)Enum.Parse(typeof(Parts.Form.FormType), generatorDefinition.FormClass);
                }
                catch
                {
                }
            }
            return Parts.Form.FormType.Windows;
        }

        /// <summary>
        /// Tests object categories in order and the first category that matches settles the answer,
        /// so reordering these tests changes results for types that belong to more than one
        /// category.
        /// </summary>
        public static bool CanGenerate(this GeneratorType genType, Guid objType)
        {
            if (KBObjectHelper.IsWebObject(objType))
                return GeneratorHelper.IsWebGenerator(genType);

            // Windows objects need a Windows generator that is also not obsolete.
            if (KBObjectHelper.IsWinObject(objType))
                return GeneratorHelper.IsWinGenerator(genType) && !GeneratorHelper.IsObsolete(genType);

			// Frontend generators are judged by the object's connectivity support for every type
			// not already handled above.
			if (GeneratorHelper.IsFrontendGenerator(genType))
                return KBObjectHelper.SupportConnectivityProperty(objType);

			if (KBObjectHelper.IsSDObject(objType))
                return genType == GeneratorType.SmartDevices || GeneratorHelper.IsWebGenerator(genType);

            // SDT objects pass here only when the hidden feature flag is on, the generator is web
            // and both services report availability; otherwise they fall through to the later
            // tests.
            if (KBObjectHelper.IsSDTObject(objType) && HiddenFeatureFlag.FindingNemo && GeneratorHelper.IsWebGenerator(genType) && 
                Services.CalroRaServices.IsNemoSpecifierAvailable && Services.CalroRaServices.IsNemoGeneratorAvailable)
                return true;

            if (objType == Architecture.Common.KBObjectClasses.Module)
                return true;

            // Default case: any specifiable type, for any generator except SmartDevices.
            return genType != GeneratorType.SmartDevices && KBObjectHelper.IsSpecifiable(objType);
        }

        /// <summary>
        /// Filters the specifiable types lazily: Windows generators drop web and SD types, web
        /// generators drop Windows types, and all other generators drop both Windows and web types.
        /// </summary>
        public static IEnumerable<Guid> GetGenerableTypes(GeneratorType genType)
        {
            if (GeneratorHelper.IsWinGenerator(genType))
                return KBObjectHelper.SpecifiableTypes.Where(type => !KBObjectHelper.IsWebObject(type)).Where(type => !KBObjectHelper.IsSDObject(type));

            if (GeneratorHelper.IsWebGenerator(genType))
                return KBObjectHelper.SpecifiableTypes.Where(type => !KBObjectHelper.IsWinObject(type));

            return KBObjectHelper.SpecifiableTypes.Where(type => !KBObjectHelper.IsWinObject(type)).Where(type => !KBObjectHelper.IsWebObject(type));
        }
    }

    /// <summary>
    /// All state is static, so every caller shares the same loaded definitions and the same All
    /// entries.
    /// </summary>
    public class ModelDefinitionsManager
    {
        /// <summary>
        /// Contents of ModelConstants.xml; null until loaded, and also when loading failed.
        /// </summary>
        private static ModelDefinitions m_Data = null;
        /// <summary>
        /// Synthetic All entries, built on first access and reused afterwards.
        /// </summary>
        private static GeneratorDefinition s_AllOptionGenerator = null;
        private static DataStoreDefinition s_AllOptionDataStore = null;

        /// <summary>
        /// Loads only while m_Data is null; a read or parse failure is logged and swallowed,
        /// leaving m_Data null so the next loading lookup tries again.
        /// </summary>
        private static void CheckDataLoaded()
        {
            if (m_Data == null)
            {
                try
                {
					m_Data = Jalnora.Common.Helpers.Generics.XmlSerializer<ModelDefinitions>.Deserialize(Path.Combine(PathHelper.StartupPath, "ModelConstants.xml"));
                }
                catch (Exception e)
                {
                    ExceptionManager.LogException(e);
                }
            }
        }

        private static GeneratorDefinition AllOptionGenerator
        {
            get
            {
                if (s_AllOptionGenerator == null)
                {
                    // Identifier -1 and the text All are the values the lookups compare against to
                    // return this entry.
                    s_AllOptionGenerator = new GeneratorDefinition();
                    s_AllOptionGenerator.Identifier = -1;
                    s_AllOptionGenerator.Constant = "All";
                    s_AllOptionGenerator.FriendlyName = "All";
                }

                return s_AllOptionGenerator;
            }
        }

        private static DataStoreDefinition AllOptionDataStore
        {
            get
            {
                if (s_AllOptionDataStore == null)
                {
                    s_AllOptionDataStore = new DataStoreDefinition();
                    s_AllOptionDataStore.Identifier = -1;
                    s_AllOptionDataStore.Constant = "All";
                    s_AllOptionDataStore.FriendlyName = "All";
                }

                return s_AllOptionDataStore;
            }
        }        

        /// <summary>
        /// Returns allOption when its Identifier matches, else the first array entry with that
        /// identifier, else null; a null allOption or array skips its step. For example, generator
        /// id -1 yields the All entry.
        /// </summary>
        private static TSelectorDefinition GetModelSelectorDefinition<TSelectorDefinition>(TSelectorDefinition allOption, int identifier, IEnumerable<TSelectorDefinition> array) where TSelectorDefinition : ModelSelectorDefinition
        {
            //If the generator is All Option return it!
            if (allOption != null && identifier == allOption.Identifier)
                return allOption;

            if (array != null)
            {
                foreach (var definition in array)
                {
                    if (definition.Identifier == identifier)
                        return definition;
                }
            }

            return null;
        }

        /// <summary>
        /// The All check is an exact, case-sensitive comparison, while array entries match ignoring
        /// case, so a constant written in different case still finds its array entry but not the
        /// All entry.
        /// </summary>
        private static TSelectorDefinition GetModelSelectorDefinition<TSelectorDefinition>(TSelectorDefinition allOption, string constant, IEnumerable<TSelectorDefinition> array) where TSelectorDefinition : ModelSelectorDefinition
        {
            //If the generator is All Option return it!
            if (allOption != null && constant == allOption.Constant)
                return allOption;

            if (array != null)
            {
                foreach (var definition in array)
                {
                    if (definition.Constant != null && (string.Compare(definition.Constant, constant, true) == 0))
                        return definition;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches FriendlyName ignoring case first, then falls back to matching the same text as a
        /// constant, so callers may pass either form.
        /// </summary>
        private static TSelectorDefinition GetModelSelectorFromName<TSelectorDefinition>(TSelectorDefinition allOption, string name, TSelectorDefinition[] array) where TSelectorDefinition : ModelSelectorDefinition
        {
            //If the generator is All Option return it!
            if (allOption != null && name == allOption.FriendlyName)
                return allOption;

            if (array != null)
            {
                foreach (var definition in array)
                {
                    if (definition.FriendlyName != null && string.Compare(definition.FriendlyName, name, true) == 0)
                        return definition;
                }
            }

            return GetModelSelectorDefinition(allOption, name, array);
        }

        /// <summary>
        /// Identifier lookup with no All entry, returning null when the data could not be loaded.
        /// </summary>
        public static UserInterfaceDefinition GetUserInterfaceDefinition(int userInterface)
        {
            CheckDataLoaded();

            if (m_Data != null)
                return GetModelSelectorDefinition<UserInterfaceDefinition>(null, userInterface, m_Data.UserInterfaces);

            return null;
        }

        public static UserInterfaceDefinition GetUserInterfaceFromName(string name)
        {
            CheckDataLoaded();

            if (m_Data != null)
                return GetModelSelectorFromName<UserInterfaceDefinition>(null, name, m_Data.UserInterfaces);

            return null;
        }

        /// <summary>
        /// Reads m_Data without loading it, so an earlier loading call must have filled it; the
        /// generator's UserInterface text is matched as a name or a constant.
        /// </summary>
        public static UserInterfaceDefinition GetUserInterfaceFor(GeneratorDefinition generatorDefinition)
        {
            return GetModelSelectorFromName(null, generatorDefinition.UserInterface, m_Data.UserInterfaces);
        }

        public static IEnumerable<UserInterfaceDefinition> GetUserInterfaces()
        {
            CheckDataLoaded();
            if (m_Data == null)
                return null;
            
            return m_Data.UserInterfaces;
        }
        
        public static LanguageDefinition GetLanguageDefinition(int language)
        {
            CheckDataLoaded();
            
            if (m_Data == null)
                return null;
            
            return GetModelSelectorDefinition<LanguageDefinition>(null, language, m_Data.Languages);
        }

        public static LanguageDefinition GetLanguageFromName(string name)
        {
            CheckDataLoaded();
            
            if (m_Data == null)
                return null;
            
            return GetModelSelectorFromName<LanguageDefinition>(null, name, m_Data.Languages);
        }

        /// <summary>
        /// Matches the generator's Language text as a constant only, ignoring case; like the other
        /// combination queries it needs m_Data already loaded.
        /// </summary>
        public static LanguageDefinition GetLanguageFor(GeneratorDefinition generatorDefinition)
        {
            return GetModelSelectorDefinition<LanguageDefinition>(null, generatorDefinition.Language, m_Data.Languages);
        }

        /// <summary>
        /// Lazily yields, in generator order, the language of each generator with a
        /// PropertyDefinitionFile (called usable below) whose UserInterface equals the definition's
        /// constant exactly; a language shared by several generators is yielded once per generator.
        /// </summary>
        public static IEnumerable<LanguageDefinition> GetLanguagesFor(UserInterfaceDefinition userInterfaceDefinition)
        {
            foreach (GeneratorDefinition generatorDefinition in m_Data.Generators)
            {
                if (generatorDefinition.PropertyDefinitionFile != null)
                {
                    if (generatorDefinition.UserInterface.Equals(userInterfaceDefinition.Constant))
                    {
                        LanguageDefinition languageDefinition = GetLanguageFor(generatorDefinition);
                        if (languageDefinition != null)
                            yield return languageDefinition;
                    }
                }
            }
        }

        /// <summary>
        /// Id -1 returns the All entry regardless of the loaded generators.
        /// </summary>
        public static GeneratorDefinition GetGeneratorDefinition(int generator)
        {
            CheckDataLoaded();
            
            if (m_Data == null)
                return null;
            
            return GetModelSelectorDefinition<GeneratorDefinition>(AllOptionGenerator, generator, m_Data.Generators);
        }

        public static GeneratorDefinition GetGeneratorFromName(string name)
        {
            CheckDataLoaded();
            
            if (m_Data == null)
                return null;
           
            return GetModelSelectorFromName<GeneratorDefinition>(AllOptionGenerator, name, m_Data.Generators);
        }

        /// <summary>
        /// As an iterator it loads the data only when enumeration starts; the All entry is yielded
        /// first even if loading failed, then only usable generators.
        /// </summary>
        public static IEnumerable<GeneratorDefinition> GetGenerators(bool addAllOption)
        {
            CheckDataLoaded();

            if (addAllOption)
                yield return AllOptionGenerator;

            if (m_Data != null)
            {
                foreach (GeneratorDefinition generatorDefinition in m_Data.Generators)
                {
                    if (generatorDefinition.PropertyDefinitionFile != null)
                        yield return generatorDefinition;
                }
            }
        }

        /// <summary>
        /// True when any usable generator's UserInterface and Language equal the given constants
        /// exactly, with case counted.
        /// </summary>
        public static bool ExistGenerator(UserInterfaceDefinition userInterface, LanguageDefinition language)
        {
            foreach (GeneratorDefinition generatorDefinition in m_Data.Generators)
            {
                if (generatorDefinition.PropertyDefinitionFile != null)
                {
                    if (generatorDefinition.UserInterface.Equals(userInterface.Constant) &&
                        generatorDefinition.Language.Equals(language.Constant))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first usable generator matching the interface and language constants whose
        /// DataStores list contains the data store's constant exactly, or null when none does.
        /// </summary>
        public static GeneratorDefinition GetGeneratorFor(UserInterfaceDefinition userInterfaceDefinition, LanguageDefinition languageDefinition, DataStoreDefinition dataStoreDefinition)
        {
            foreach (GeneratorDefinition generatorDefinition in m_Data.Generators)
            {
                if (generatorDefinition.PropertyDefinitionFile != null)
                {
                    if (generatorDefinition.UserInterface.Equals(userInterfaceDefinition.Constant) &&
                        generatorDefinition.Language.Equals(languageDefinition.Constant))
                    {
                        string[] strDatastores = generatorDefinition.DataStores;
                        
                        foreach (string strDatastore in strDatastores)
                        {
                            if (strDatastore.Equals(dataStoreDefinition.Constant))
                                return generatorDefinition;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same matching as the three-argument overload, yielding every matching usable generator
        /// instead of the first.
        /// </summary>
        public static IEnumerable<GeneratorDefinition> GetGeneratorFor(UserInterfaceDefinition userInterfaceDefinition, LanguageDefinition languageDefinition)
        {
            foreach (GeneratorDefinition generatorDefinition in m_Data.Generators)
            {
                if (generatorDefinition.PropertyDefinitionFile != null)
                {
                    if (generatorDefinition.UserInterface.Equals(userInterfaceDefinition.Constant) &&
                        generatorDefinition.Language.Equals(languageDefinition.Constant))
                        yield return generatorDefinition;
                }
            }   
        }

        public static DataStoreDefinition GetDataStoreDefinition(int dataStore)
        {
            CheckDataLoaded();

            if (m_Data == null)
                return null;
            
            return GetModelSelectorDefinition<DataStoreDefinition>(AllOptionDataStore, dataStore, m_Data.DataStores);
        }

        public static DataStoreDefinition GetDataStoreFromName(string name)
        {
            CheckDataLoaded();

            if (m_Data == null)
                return null;
            
            return GetModelSelectorFromName<DataStoreDefinition>(AllOptionDataStore, name, m_Data.DataStores);
        }

        /// <summary>
        /// For each usable generator matching the interface and language, resolves each listed data
        /// store constant and yields those with a PropertyDefinitionFile; a store listed by several
        /// matching generators appears once per generator.
        /// </summary>
        public static IEnumerable<DataStoreDefinition> GetDataStoresFor(UserInterfaceDefinition userInterfaceDefinition, LanguageDefinition languageDefinition)
        {
            foreach (GeneratorDefinition generatorDefinition in m_Data.Generators)
            {
                if (generatorDefinition.PropertyDefinitionFile != null)
                {
                    if (generatorDefinition.UserInterface.Equals(userInterfaceDefinition.Constant) &&
                        generatorDefinition.Language.Equals(languageDefinition.Constant))
                    {
                        string[] strDatastores = generatorDefinition.DataStores;
                        foreach (string strDatastore in strDatastores)
                        {
                            // All maps to the synthetic entry and other constants match ignoring
                            // case; an unknown constant gives null and is skipped below.
                            DataStoreDefinition dataStoreDefinition =
                                GetModelSelectorDefinition<DataStoreDefinition>(AllOptionDataStore, strDatastore, m_Data.DataStores);

                            if (dataStoreDefinition != null && dataStoreDefinition.PropertyDefinitionFile != null)
                                yield return dataStoreDefinition;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as GetGenerators: the optional All entry first, then only data stores with
        /// a PropertyDefinitionFile, loading on first enumeration.
        /// </summary>
        public static IEnumerable<DataStoreDefinition> GetDataStores(bool addAllOption)
        {
            CheckDataLoaded();

            if (addAllOption)
                yield return AllOptionDataStore;

            if (m_Data != null)
            {
                foreach (DataStoreDefinition dataStoreDefinition in m_Data.DataStores)
                {
                    if (dataStoreDefinition.PropertyDefinitionFile != null)
                        yield return dataStoreDefinition;
                }
            }
        }
    }
}
