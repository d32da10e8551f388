/*
 * Lists the languages a conversational provider supports and maps a language name to its tag,
 * reading both from one XML file per provider. The public methods accept only "Watson" or
 * "Dialogflow" in exact case and otherwise return an empty list or empty string. For a known
 * provider they store its name in the static m_Provider, which selects the file: "Watson" reads
 * WatsonLanguages.xml under the packages Patterns/Conversational/Resources folder. The file is
 * read and deserialized again on every call, with nothing cached.
 */
using Jalnora.Common.Helpers.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Elderen.Patterns.Conversational.Language
{
	public class LanguageProvider
	{
		private const string PatternsFolder = "Patterns";
		private const string ConversationalFolder = "Conversational";
		private const string ResourcesFolder = "Resources";
		private const string Suffix = "Languages.xml";

		static private string m_Provider = String.Empty;

		static string LanguagesDefinition => m_Provider + Suffix;

		static string BasePath
		{
			get
			{
				return Path.Combine(PathHelper.PackagesPath, PatternsFolder, ConversationalFolder, ResourcesFolder);
			}
		}

		static string LanguagesDefinitionPath
		{
			get
			{
				return Path.Combine(BasePath, LanguagesDefinition);
			}
		}

		public static List<Object> GetLanguages(string provider)
		{
			if (IsProvider(provider))
			{
				Initialize(provider);
				return GetLanguages();
			}
			return new List<Object>();
		}

		public static string GetTag(string provider, string language)
		{
			if (IsProvider(provider))
			{
				Initialize(provider);
				return GetTag(language);
			}
			return String.Empty;
		}

		/// <summary>
		/// Relies on m_Provider having been set by an earlier public call; if it was never set, the
		/// file name is just Languages.xml. Names are added in file order.
		/// </summary>
		internal static List<object> GetLanguages()
		{
			List<Object> lLanguages = new List<object>();
			List<ConversationalLanguagesConversationalLanguage> res = FormatLanguages();

			if (res.Count > 0)
				res.ForEach(language => lLanguages.Add(language.Name));

			return lLanguages;
		}

		/// <summary>
		/// Returns the tag of the first entry whose Name equals the language exactly, or an empty
		/// string when none matches.
		/// </summary>
		internal static string GetTag(string language)
		{
			List<ConversationalLanguagesConversationalLanguage> res = FormatLanguages();
			ConversationalLanguagesConversationalLanguage lang = res.Where(item => item.Name.Equals(language)).FirstOrDefault();

			return lang != null ? lang.Tag : String.Empty;
		}

		static bool IsProvider(string provider)
		{
			if (provider.Equals("Watson"))
				return true;

			if (provider.Equals("Dialogflow"))
				return true;

			return false;
		}

		static void Initialize(string provider)
		{
			m_Provider = provider;
		}
		internal static ConversationalLanguages ReadLanguagesFromDefinition()
		{
			ConversationalLanguages _languages = new ConversationalLanguages();

			// XmlReader.Create throws when the definition file does not exist, and that exception
			// reaches the public callers.
			XmlReader reader = XmlReader.Create(LanguagesDefinitionPath);
			XmlSerializer ser = new XmlSerializer(typeof(ConversationalLanguages));
			ConversationalLanguages serializationLanguages = (ConversationalLanguages)ser.Deserialize(reader);
			reader.Close();

			return serializationLanguages;
		}

		internal static List<ConversationalLanguagesConversationalLanguage> FormatLanguages()
		{
			ConversationalLanguages languages = ReadLanguagesFromDefinition();
			if (languages != null && languages.ConversationalLanguage.Length > 0)
			{
				return new List<ConversationalLanguagesConversationalLanguage>(languages.ConversationalLanguage);
			}else
			{
				return new List<ConversationalLanguagesConversationalLanguage>();
			}	
		}
	}
}
