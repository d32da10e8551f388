/*
 * Supplies the choices for the main mobile platform: Android, Apple and Huawei, then one entry per
 * generator extension. Platforms builds the list on first read and keeps it in a static field.
 * That same first read also makes the idMainMobilePlatform property definition depend on each
 * platform's enable property. GetValues, GetNameFromValue and GetValueFromName all go through
 * Platforms, so whichever runs first triggers that setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Packages.Generators;
using System.Collections.ObjectModel;


namespace Jalnora.Elderen.Common.Resolvers.Values
{
    public class MainPlatformValuesResolver : IValuesResolver
    {
        /// <summary>
        /// Stays null until Platforms first builds the list; nothing resets it.
        /// </summary>
        private static ReadOnlyCollection<PlatformDefinition> m_Platforms;

        #region IValuesResolver

        public string GetNameFromValue(object value)
        {
            // Compares Ids with object.Equals, so the value must be a string equal to an Id such
            // as "IOS"; an unknown value gives null.
            return Platforms.FirstOrDefault(vi => object.Equals(vi.Id, value) )?.Name;
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public object GetValueFromName(string name)
        {
            // Matches the display name case-sensitively: "Apple" gives "IOS", while "apple" gives
            // null.
            return Platforms.FirstOrDefault(vi => vi.Name == name)?.Id;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
        {
            // Each item is built fresh, with Id as the stored value and Name as the label.
            return Platforms.Select(pd => pd.Item);
        }

        #endregion

        /// <summary>
        /// Holds one platform's stored id, display name, the property its availability depends on,
        /// and whether it is built in or comes from an extension.
        /// </summary>
        public class PlatformDefinition
        {
            public PlatformDefinition(string id, string name, string enabledPropertyCheck, PlatformKind kind)
            {
                Id = id;
                Name = name;
                EnabledPropertyCheck = enabledPropertyCheck;
                Kind = kind;
            }
            public enum PlatformKind
            {
                Standard, Extension
            }
            public string Id
            {
                get;
            }

            public string Name
            {
                get;
            }

            public string EnabledPropertyCheck
            {
                get;
            }

            public PlatformKind Kind
            {
                get;
            }

            public ValuesItem Item
            {
                get { return new ValuesItem(Id, Name); }
            }
        }
        public static ReadOnlyCollection<PlatformDefinition> Platforms
        {
            get
            {
                // Runs on first access only; this builds the list and edits the property
                // definition.
                if (m_Platforms == null)
                {
                    List<PlatformDefinition> list = new List<PlatformDefinition>();

                    // platforms
                    list.Add(new PlatformDefinition("ANDROID", "Android", "ANDROID", PlatformDefinition.PlatformKind.Standard ));
                    list.Add(new PlatformDefinition("IOS", "Apple", "IOS", PlatformDefinition.PlatformKind.Standard));
                    list.Add(new PlatformDefinition("HUAWEI", "Huawei", "HUAWEI", PlatformDefinition.PlatformKind.Standard));
                    string boId, objType, mpName;
                    // Fills boId, which names the properties definition changed below.
                    GeneratorDefinitionFactory.GetGeneratorDefinition(26, out boId, out objType, out mpName);
                    
                    foreach ( GeneratorExtension ge in GeneratorDefinitionFactory.GeneratorsExtension)
                    {
                        // Extensions use their name as both Id and display name, and their
                        // EnablePropertyName as the dependency.
                        list.Add(new PlatformDefinition(ge.Name, ge.Name, ge.EnablePropertyName, PlatformDefinition.PlatformKind.Extension));
                    }

                    // The field is set before the definition is edited, so if that edit throws,
                    // later reads still return the list and the edit is not tried again.
                    m_Platforms = new ReadOnlyCollection<PlatformDefinition>(list);

                    // add resolvers
                    PropertiesDefinition definition = PropertiesDefinition.GetDefinition(boId);
                    PropDefinition prop = definition.GetPropDefinition("idMainMobilePlatform");

                    // The property is removed, given the new dependencies, and put back at the
                    // same index, so its position in the definition does not change.
                    int index = definition.IndexOf(prop);
                    definition.Remove("idMainMobilePlatform");

                    foreach (PlatformDefinition pd in list)
                        prop.Resolvers.AddDependency(pd.EnabledPropertyCheck); 

                    definition.Insert(prop, index);
                }

                return m_Platforms;
            }
        }
    }
}
