/*
 * Static helpers that look up object templates by type name and import a template's file into a
 * knowledge base model. Loading is passed straight to ObjectDefinitionHelper, with shortcuts for
 * the "Language" and "Theme" type names. Importing chains a by-name lookup into the template
 * overload, which asks the knowledge manager to import the template file.
 */
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Resources;
using ObjSvc = Jalnora.Architecture.UI.Framework.Services.UIServices;

namespace Jalnora.Elderen.Common.Definitions
{
	public class DefinitionProvider
	{
		public const string LANGUAGE_DEF = "Language";
		public const string THEME_DEF = "Theme";

		public static List<ObjectTemplate> LoadDefinitionsForLanguages()
		{
			return ObjectDefinitionHelper.LoadDefinitionsFor(LANGUAGE_DEF);
		}

		public static List<ObjectTemplate> LoadDefinitionsForThemes()
		{
			return ObjectDefinitionHelper.LoadDefinitionsFor(THEME_DEF);
		}

		public static List<ObjectTemplate> LoadDefinitionsFor(string typeName)
		{
			return ObjectDefinitionHelper.LoadDefinitionsFor(typeName);
		}

		public static bool ImportDefinitionForTheme(KBModel model, string name, ImportOptions options)
		{
			return ImportDefinitionFor(THEME_DEF, model, name, options);
		}

		/// <summary>
		/// Looks the template up by type and object name, then defers to the template overload,
		/// which turns a null template into false.
		/// </summary>
		public static bool ImportDefinitionFor(string typeName, KBModel model, string objName, ImportOptions options)
		{
			ObjectTemplate template = GetDefinitionFor(typeName, objName);
			return ImportDefinitionFor(template, model, options);
		}

		/// <summary>
		/// The &amp;&amp; chain stops at the first failing check, so a null template, a missing
		/// file or an unavailable knowledge manager returns false without calling ImportFile;
		/// otherwise ImportFile's own result is returned.
		/// </summary>
		public static bool ImportDefinitionFor(ObjectTemplate template, KBModel model, ImportOptions options)
		{
			return template != null
				&& File.Exists(template.FileTemplate)
				&& BLServices.IsKnowledgeManagerAvailable
				&& BLServices.KnowledgeManager.ImportFile(template.FileTemplate, model, options);
		}

		public static ObjectTemplate GetDefinitionForLanguage(string name)
		{
			return GetDefinitionFor(LANGUAGE_DEF, name);
		}

		public static ObjectTemplate GetDefinitionForTheme(string name)
		{
			return GetDefinitionFor(THEME_DEF, name);
		}

		public static ObjectTemplate GetDefinitionFor(string typeName, string objName)
		{
			return ObjectDefinitionHelper.LoadDefinitionFor(typeName, objName);
		}
	}
}
