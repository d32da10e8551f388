/*
 * Loads a theme's JSON file and builds each entry of its top-level "classes" array as a
 * ThemeClassDefinition owned by this theme. It then flattens the whole class tree into one
 * dictionary keyed by lowercase name for case-insensitive lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Generators.Metadata.SDTheme
{
	internal class ThemeDefinition
	{
		public IReadOnlyDictionary<string, ThemeClassDefinition> ThemeClassesByLowecaseName;

		public ThemeDefinition(string metadataPath)
		{
			using (StreamReader sr = new StreamReader(metadataPath))
			{
				JsonObject jsonObjectTheme = JsonConvert.Import(sr) as JsonObject;
				JsonArray jsonArrayClasses = jsonObjectTheme[@"classes"] as JsonArray;
				var classDef = new List<ThemeClassDefinition>(jsonArrayClasses?.Length ?? 0);
				if (jsonArrayClasses != null)
				{
					foreach (JsonObject jsonObjectClass in jsonArrayClasses)
					{
						classDef.Add(new ThemeClassDefinition(jsonObjectClass, this));
					}
				}

				var imm_themesByLowecaseName = new Dictionary<string, ThemeClassDefinition>();
				doThemesByLowecaseName(classDef, imm_themesByLowecaseName);

				ThemeClassesByLowecaseName = imm_themesByLowecaseName;
			}
		}

		public ThemeClassDefinition GetThemeClassDefinition(string themeClassName)
		{
			ThemeClassDefinition themeClassDef = null;

			if (!string.IsNullOrEmpty(themeClassName))
			{
				// Null or empty names return null without a lookup; unknown names also return
				// null.
				ThemeClassesByLowecaseName.TryGetValue(themeClassName.ToLowerInvariant(), out themeClassDef);
			}

			return themeClassDef;
		}

		private static void doThemesByLowecaseName(IEnumerable<ThemeClassDefinition> classDef, Dictionary<string, ThemeClassDefinition> theDictionary)
		{
			foreach (var themeClass in classDef)
			{
				// Pre-order walk covering nested classes too; Add throws ArgumentException if two
				// classes anywhere in the tree share a name ignoring case, such as "Title" and
				// "title".
				theDictionary.Add(themeClass.Name.ToLowerInvariant(), themeClass);
				doThemesByLowecaseName(themeClass.ChildThemeClasses, theDictionary);
			}
		}
	}
}
