/*
 * Writes one Android strings.xml per knowledge-base language into the app's Android resources
 * directory. Generate resolves that directory from the model's mobile target path and the MainData
 * read from its arguments. For each language it builds a KB-backed language source, translates the
 * app title with it, and passes both to the inherited Generate. GetLanguages chooses each
 * language's values-folder suffix, and the base language gets the plain values folder.
 */
using static Jalnora.Generators.GeneratorEngine;
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	class AndroidResourcesGeneratorApp : AndroidResourcesGenerator, ICustomGenerator
	{
			private readonly KBModel model;

			public AndroidResourcesGeneratorApp(KBModel model)
			{
				this.model = model;
			}

			public bool Generate(object data, IDictionary<string, object> context)
			{
				MainData main = MainData.From(data, context);
				if ( main == null )
					throw new ArgumentException();

			string androidDir = Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, SmartDevicesData.ANDROID_PREFIX_PATH, main.QualifiedPath, main.AndroidResourcesDir);
				foreach (KeyValuePair<string, Language> language in GetLanguages())
				{				
					// An empty key maps to the default values folder, and a key such as es-rMX
					// becomes values-es-rMX; the sorted dictionary yields the empty key first.
					string culture = language.Key != "" ? "-" + language.Key : "";
					string file = Path.Combine(androidDir, string.Format("values{0}", culture), "strings.xml");
					ILanguageSource source = new LanguageSourceKB(language.Value);
					Generate(source, GetAppTitle(source, main), file);
				}

				return true;
			}

			private IDictionary<string, Language> GetLanguages()
			{
				SortedDictionary<string, Language> res = new SortedDictionary<string, Language>();
				List<Language> languages = ApplicationResourcesGenerator.GetLanguages(model);

				foreach (var lang in languages)
				{
					string key = "";
					// With a single language, or for the KB's own language, the key stays empty.
					// Otherwise the lower-case ISO language code is tried first, and if another
					// language already holds it, the language-plus-region form is used, e.g. es,
					// then es-rMX.
					if (languages.Count != 1 && lang != ApplicationResourcesGenerator.GetKBLanguage(model))
					{
						key = GetCulture(lang, false);
						if ( res.ContainsKey(key))
						{
							key = GetCulture(lang, true);
						}
					}
					// A language whose key is still taken is left out, so the first language to
					// claim a key wins.
					if (!res.ContainsKey(key))
					{
						res.Add(key, lang);
					}
				}
				return res;
			}

			private static string GetCulture(Language lang, bool withCountry )
			{
				string lowerCase = lang.GetPropertyValue<string>(SmartDevicesProp.SDGENERAL_ISOLANGCODE);
				if (lowerCase != null)
				{
					lowerCase = lowerCase.ToLowerInvariant();
					if (withCountry)
					{
						String upperCase = lang.GetPropertyValue<string>(SmartDevicesProp.SDGENERAL_ISOCOUNTRYCODE);
						if ( upperCase != null )
						{
							upperCase = upperCase.ToUpperInvariant();
							lowerCase = lowerCase + "-r" + upperCase;
						}
					}
					return lowerCase;
				}
				// A language without an ISO language code gets the empty key.
				return "";
			}

		private static string GetAppTitle(ILanguageSource lang, MainData main )
		{
			// Falls back to the untranslated title when the source has no translation for it.
			LanguageItem item = lang.GetItem(main.AppTitle);
			return (item != null ? item.Translation : main.AppTitle);
		}
	}
}
