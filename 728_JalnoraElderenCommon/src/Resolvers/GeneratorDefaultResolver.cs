/*
 * Chooses a default generator from the GeneratedLanguage, UserInterface and DataSource properties.
 * It first looks for a generator matching all three, then falls back to the first generator for
 * the interface and language alone. The match is wrapped in a GeneratorCustomType.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class GeneratorDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object language = PropertyAccessor.GetValue(properties, "GeneratedLanguage");
			object ui = PropertyAccessor.GetValue(properties, "UserInterface");
			object dbms = PropertyAccessor.GetValue(properties, "DataSource");

			// Language and user interface are both required; the data source only narrows the
			// search.
			if (language != null && ui != null)
			{
				LanguageDefinition languageDef = ((GeneratedLanguage)language).Definition;
				UserInterfaceDefinition uiDef = ((UserInterfaceType)ui).Definition;
				GeneratorDefinition generator = null;

				if (dbms != null)
				{
					DataStoreDefinition datastoreDef = ((DbmsCustomType)dbms).Definition;
					generator = ModelDefinitionsManager.GetGeneratorFor(uiDef, languageDef, datastoreDef);
				}

				// Reached when there is no data source or no generator fits all three; FirstOf
				// takes the first match of the two-way lookup.
				if (generator == null)
				{
					generator = ModelDefinitionsManager.GetGeneratorFor(uiDef, languageDef).FirstOf();
				}

				if (generator != null)
				{
					value = new GeneratorCustomType { Definition = generator };
					return true;
				}
			}

			// On failure value is 0 rather than null.
			value = 0;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
