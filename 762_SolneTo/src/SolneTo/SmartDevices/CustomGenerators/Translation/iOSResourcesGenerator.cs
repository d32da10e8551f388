/*
 * Writes localized InfoPlist.strings files into one <iso>.lproj folder per language for the iOS
 * app. When the main object has a watchOS app it also runs for the watch app and the watch
 * extension. For each target a map from plist key to source text is built first. The private
 * Generate overload then looks up each text's translation per language and writes escaped
 * key/value lines. Languages come from GetLanguagesToGenerate, which keys them by lowercase ISO
 * code in sorted order. An existing file is rewritten only when it is older than the language's
 * last update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using SolneTo.SmartDevices.CustomGenerators.Translation;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Location;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	/// <summary>
	/// Generator that creates the InfoPlist.strings files for iOS for all defined languages.
	/// </summary>
	public class iOSResourcesGenerator : ICustomGenerator
	{
		#region Fields
		KBModel _model;
		#endregion

		#region Constructor
		public iOSResourcesGenerator(KBModel model)
		{
			_model = model;
		}
		#endregion

		#region ICustomGenerator Members

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			if (mainData == null)
				throw new ArgumentException();
			BeldeLia mod = (BeldeLia) _model.GetAs(typeof (BeldeLia));
			
			//App
			string rootIosSourceDir = CreateIOSProjectFile.GetLocalProjectPath(mod, mainData.iOSXcodeProjectName);
			IDictionary<string, string> iosInfoPlistTranslatableStrings = GetTranslatableStrings(mainData);
			Generate(mainData, iosInfoPlistTranslatableStrings, rootIosSourceDir);
			
			if(mainData.HasWatchOSApp)
			{
				//Watch App
				string rootIosSourceDirForWatchApp = CreateIOSProjectFile.GetLocalWatchAppPath(mod, mainData);
				iosInfoPlistTranslatableStrings = GetWatchAppTranslatableStrings(mainData);
				Generate(mainData, iosInfoPlistTranslatableStrings, rootIosSourceDirForWatchApp);

				//Watch Extension
				string rootIosSourceDirForWatchExtension = CreateIOSProjectFile.GetLocalWatchExtensionPath(mod, mainData);
				// This map is always null, so the extension pass returns at once and writes no
				// files.
				iosInfoPlistTranslatableStrings = GetWatchExtensionTranslatableStrings(mainData);
				Generate(mainData, iosInfoPlistTranslatableStrings, rootIosSourceDirForWatchExtension);
			}
			return true;
		}

		private static IDictionary<string, string> GetTranslatableStrings(MainData mainData)
		{
			// The usage description map is the starting point for the app's strings.
			IDictionary<string, string> translatableStrings = mainData.IOSUsageDescriptionMap;

			bool hasFineLocationString = translatableStrings.ContainsKey(CommonConstants.FINE_LOCATION_USAGE);
			bool hasCoarseLocationString = translatableStrings.ContainsKey(CommonConstants.COARSE_LOCATION_USAGE);
			// Warns when location APIs are used and either the when-in-use description is missing
			// or exactly one of the fine and coarse location strings is present.
			if ((!translatableStrings.ContainsKey(SDConstants.IOS_NSLOCATIONWHENINUSEUSAGEDESCRIPTION) || hasFineLocationString != hasCoarseLocationString) && (mainData.IsUsingLocationAPI || mainData.IsUsingGeolocationAPI))
			{
				PropDefinition fineLocationDefinition = mainData.Data.GetPropertyDefinition("GpsAccessConsent");
				PropDefinition coarseLocationDefinition = mainData.Data.GetPropertyDefinition("ApproximateLocationAccessConsent");
				PropDefinition alwaysLocationDefinition = mainData.Data.GetPropertyDefinition("AlwaysLocationAccessConsent");

				// The warning points at all three consent properties and is raised only when all
				// three definitions exist.
				if (fineLocationDefinition != null && coarseLocationDefinition != null && alwaysLocationDefinition != null)
					((IOutputTarget)CommonServices.Output).Add(new OutputError(Strings.ValueRequiredForLocationServices, MessageLevel.Warning, new KBObjectPropertyPosition(mainData.Data.OwnerObject, fineLocationDefinition.Name),
													 new KBObjectPropertyPosition(mainData.Data.OwnerObject, coarseLocationDefinition.Name),
													 new KBObjectPropertyPosition(mainData.Data.OwnerObject, alwaysLocationDefinition.Name)));
			}

			// The app name always takes its key, replacing any usage entry stored under the same
			// key.
			translatableStrings[CommonConstants.APP_NAME] = mainData.AppTitle;

			HashSet<string> uiApplicationShortcutItems = mainData.iOSUIApplicationShortcutItems;
			foreach (string s in mainData.iOSInfoPlistTranslatableStrings)
			{
				// Other plist strings are translated from their own text, e.g. key X maps to X,
				// without replacing an entry already present.
				if(!translatableStrings.ContainsKey(s))
					translatableStrings[s] = s;
			}
			
			return translatableStrings;
		}

		private IDictionary<string, string> GetWatchAppTranslatableStrings(MainData mainData)
		{
			IDictionary<string, string> translatableStrings = new Dictionary<string, string>();
			translatableStrings[CommonConstants.APP_NAME] = mainData.WatchAppTitle;

			return translatableStrings;
		}

		private IDictionary<string, string> GetWatchExtensionTranslatableStrings(MainData mainData)
		{
			return null;
		}

		private void Generate(MainData mainData, IDictionary<string, string> translatableStrings, string rootDirectory)
		{
			// A null or empty map writes nothing, not even the root folder.
			if (translatableStrings == null || translatableStrings.Count == 0)
				return;
			if (!Directory.Exists(rootDirectory))
				Directory.CreateDirectory(rootDirectory);

			IDictionary<string, Language> languages = GetLanguagesToGenerate(_model);
			foreach (KeyValuePair<string, Language> pairLanguageIso in languages)
			{
				// CreateDirectory returns the folder whether it is new or already there. This line
				// both makes sure e.g. root/es.lproj exists and builds the path to its
				// InfoPlist.strings.
				string resourceDir = Path.Combine(Directory.CreateDirectory(Path.Combine(rootDirectory, pairLanguageIso.Key + ".lproj")).FullName, "InfoPlist.strings");

				// Skipped when the file's UTC write time is at least the language's LastUpdate.
				if (File.Exists(resourceDir) && pairLanguageIso.Value.LastUpdate <= File.GetLastWriteTimeUtc(resourceDir))
					continue;

				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, string> pairStringKey in translatableStrings)
				{
					string s = TranslationCache.GetTranslationFor(_model.KB, _model.Id, pairLanguageIso.Value.Id, pairStringKey.Value);
					// Strings with no translation are left out of the file.
					if (String.IsNullOrEmpty(s))
						continue;
					// Backslashes are escaped before quotes, so the backslash added for a quote is
					// not doubled. For example, a"b becomes a\"b.
					sb.AppendFormat("\"{0}\" = \"{1}\";\n", pairStringKey.Key.Replace("\\", "\\\\").Replace("\"", "\\\""), s.Replace("\\", "\\\\").Replace("\"", "\\\""));
				}
				File.WriteAllText(resourceDir, sb.ToString());
			}
		}
		public static IDictionary<string, Language> GetLanguagesToGenerate(KBModel model)
		{
			SortedDictionary<string, Language> r = new SortedDictionary<string, Language>();
			IEnumerable<Language> languages = ApplicationResourcesGenerator.GetLanguages(model);
			foreach (Language language in languages)
			{
				string iso = GetISOCultureName(language, false);

				if (String.IsNullOrEmpty(iso))
					continue;

				// If the plain code is taken, e.g. a second language with code es, that language
				// is keyed es_<culture>. If that key is also taken, or a null culture code gives
				// es again, the language is dropped.
				if (r.ContainsKey(iso))
				{
					// handle the case of two languages with the same code but different culture
					iso = GetISOCultureName(language, true);
				}

				if (!r.ContainsKey(iso))
					r.Add(iso, language);
			}
			return r;
		}
		private static string GetISOCultureName(Language l, bool culture)
		{
			// A null code returns null, so the caller skips the language. The ISO code is
			// lowercased, but the culture code is not.
			string s = l.GetPropertyValue<string>("LanguageCodeISODefault");
			if (s != null)
			{
				s = s.ToLowerInvariant();
				if (culture)
				{
					string c = l.GetPropertyValue<string>("CultureCode");
					if (c != null)
						s = String.Format("{0}_{1}", s, c);
				}
				return s;
			}
			return null;
		}
		
		#endregion
	}
}
