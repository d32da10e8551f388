/*
 * Registers a per-model property for every pattern in PatternEngine.Patterns that says whether the
 * pattern runs dynamically, and reads that property back. DefineModelProperties builds one
 * property set under the KBModel definition key. It adds one DynamicPatternOption property per
 * pattern, marked Advanced, defaulting to Yes, and limited by the resolver to standard models. It
 * then hands the set to the package. GetDynamicPatternValue reads a value through the same name
 * builder, so definition and lookup always use matching names.
 */
namespace Jalnora.Packages.Patterns.Engine
{
	using System;
    using System.ComponentModel;

    using Jalnora.Common.Properties;
	using Jalnora.Architecture.Common.Objects;
    using Jalnora.Packages.Patterns.Definition;
    using Jalnora.Packages.Patterns.Resources;
    using Jalnora.Udm.Framework;

	internal static class KBPropertiesManager
	{
        /// <summary>
        /// Shared by every property defined below; it makes a property apply only when the bag is a
        /// PropertyManager whose owner is a KBModel of ModelType.Standard. Any other bag, or a
        /// missing owner, yields false.
        /// </summary>
        class DesignModelApplyResolver : IApplyResolver
        {
            static DesignModelApplyResolver m_Instance = new DesignModelApplyResolver();

            private DesignModelApplyResolver()
            { }

            public static DesignModelApplyResolver Instance
            {
                get { return m_Instance; }
            }

            public bool IsApplicable(IPropertyBag properties)
            {
                KBModel model = (properties as PropertyManager)?.Owner as KBModel;
                return model != null && model.Type == ModelType.Standard;
            }

            public string[] GetDependencies()
            {
                // The resolver has no dependencies, so it returns an empty array rather than null.
                return new string[0];
            }
        }

        /// <summary>
        /// Yes is 0 and is also the default given to each property in DefineModelProperties.
        /// </summary>
        internal enum DynamicPatternOption
        {
            Yes = 0,
            No = 1
        }

        public static void DefineModelProperties()
		{
			string key = DefinitionsHelper.GetPropertiesDefinitionKey<KBModel>();
			PropertiesDefinition kbModelProperties = new PropertiesDefinition(key);

            foreach (PatternDefinition p in PatternEngine.Patterns)
            {
                // One property per pattern; its description and display name come from the
                // pattern's Description, while its name comes from the pattern Id.
                PropDefinition dynamicPatterns = new PropDefinition(GetDynamicPatternPropertyName(p), typeof(DynamicPatternOption), Messages.ModelPropertyCategory, Messages.FormatDynamicPatternDescription(p.Description), DynamicPatternOption.Yes);
                dynamicPatterns.AddFlag(PropertiesCategories.CATEGORIES_FLAG_NAME, PropertiesCategories.Advanced);
                dynamicPatterns.DisplayName = Messages.FormatDynamicPatternDisplayName(p.Description);
                dynamicPatterns.Resolvers.Add(DesignModelApplyResolver.Instance);
                kbModelProperties.Add(dynamicPatterns);
            }

			Package.My.AddPropertiesDefinition(key, kbModelProperties);
		}

        internal static DynamicPatternOption GetDynamicPatternValue(KBModel model, PatternDefinition pattern)
        {
            return model.GetPropertyValue<DynamicPatternOption>(GetDynamicPatternPropertyName(pattern));
        }

        private static string GetDynamicPatternPropertyName(PatternDefinition pattern)
        {
            // The name is "DynamicPattern:" followed by the pattern Id, so two patterns sharing an
            // Id would map to the same property name.
            return string.Format("DynamicPattern:{0}", pattern.Id);
        }
    }
}
