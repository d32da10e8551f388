/*
 * Renders the Android ProGuard rules file into the project, using templates under the startup path
 * and passing an AndroidProguardData named "data". Only offline apps fill its KeptClasses list, so
 * online apps render with an empty list. Nothing is written when the main data can't be built.
 */
using static Jalnora.Generators.GeneratorEngine;
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Helpers.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class AndroidProguardRulesGenerator : ICustomGenerator
	{
		private readonly StringTemplateHelper _Helper;

		public AndroidProguardRulesGenerator()
		{
			string tmplFiles = Path.Combine(PathHelper.StartupPath, AndroidGenerator.ProguardRulesTemplatesPath);
			_Helper = new StringTemplateHelper(tmplFiles);
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData main = MainData.From(data, context);
			if (main == null)
			{
				return true;
			}

			var model = new AndroidProguardData();

			if (main.IsOffline)
			{
				GenerateOfflineProguardRules(main, model);
			}

			string filename = Path.Combine(main.AndroidProjectPath, AndroidGenerator.AndroidProguardRulesFileName);

			var ctx = new Dictionary<string, object>()
			{
				{"data", model},
			};
			_Helper.GenerateFile(filename, ctx);

			return true;
		}

		/// <summary>
		/// An external object counts only when both its package name and its overriden class are
		/// non-blank; both are trimmed and joined with a dot, so " a.b " and "C" give "a.b.C".
		/// </summary>
		private static void GenerateOfflineProguardRules(MainData main, AndroidProguardData model)
		{
			foreach (var ext in main.ExternalObjects)
			{
				string package = ext.GetPropertyValue<string>("AndroidPackageName");
				string overrideClass = ext.GetPropertyValue<string>("AndroidOverridenClass");
				if (!string.IsNullOrWhiteSpace(package) && !string.IsNullOrWhiteSpace(overrideClass))
				{
					model.KeptClasses.Add(package.Trim() + "." + overrideClass.Trim());
				}
			}
		}
	}

	public class AndroidProguardData
	{
		public readonly List<string> KeptClasses;

		public AndroidProguardData()
		{
			KeptClasses = new List<string>();
		}
	}
}
