/*
 * For each Android library module of the main object, renders the module's Gradle extension
 * template into the Android project and merges its Gradle properties extension into one
 * application properties file. Both sources are read from the module's folder under the startup
 * path. A missing source file is reported and makes the result false, but the loop still goes on.
 * After the loop, the merged properties file is written or deleted either way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using static Jalnora.Generators.GeneratorEngine;
using SolneTo.SmartDevices;
using Antlr4.StringTemplate;
using System.Text;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class AndroidLibrariesGenerator : ICustomGenerator
	{
		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData main = MainData.From(data, context);
			if (main == null)
			{
				// This generator throws when there is no main data, where the other generators in
				// this folder return true.
				throw new ArgumentException();
			}

			// Keys are merged across all modules; a key seen again in a later line or module
			// overwrites the earlier value.
			var flattenedAppGradleProps = new Dictionary<string, string>();

			bool result = true;
			foreach (var module in main.AndroidLibraryModules)
			{
				if(!string.IsNullOrEmpty(module.Data.GradleExtensionFile))
				{
					string gradleExtensionTmplFile = Path.Combine(PathHelper.StartupPath, AndroidGenerator.AndroidPlatformGenerationDir, module.LibraryName, AndroidGenerator.AndroidSDKFolderName, module.Data.GradleExtensionFile);

					if (!File.Exists(gradleExtensionTmplFile))
					{
						CommonServices.Output.AddErrorLine(Strings.FormatAndroidGradleExtFilePathNotFound(gradleExtensionTmplFile));
						result = false;
					}
					else
					{
						// The template uses '$' as both its start and end delimiter, and it is
						// rendered to the project under the same file name as the template.
						Template gradleTmpl = new Template(File.ReadAllText(gradleExtensionTmplFile), '$', '$');

						gradleTmpl.Add("Main", main);
						gradleTmpl.Add("OnLine", main.Dynamic);
						gradleTmpl.Add("OfflineFileSystemEnabled", main.EnvironmentDynamic);
						gradleTmpl.Add("OfflineFileSystemDisabled", main.EnvironmentDynamic);
						File.WriteAllText(Path.Combine(main.AndroidProjectPath, module.Data.GradleExtensionFile), gradleTmpl.Render());
					}
				}

				if (!string.IsNullOrEmpty(module.Data.GradlePropertiesExtensionFile))
				{
					string gradlePropExtTmplFile = Path.Combine(PathHelper.StartupPath, AndroidGenerator.AndroidPlatformGenerationDir, module.LibraryName, AndroidGenerator.AndroidSDKFolderName, module.Data.GradlePropertiesExtensionFile);

					if (!File.Exists(gradlePropExtTmplFile))
					{
						CommonServices.Output.AddErrorLine(Strings.FormatAndroidGradlePropExtFilePathNotFound(gradlePropExtTmplFile));
						result = false;
					}
					else
					{
						var lines = File.ReadAllLines(gradlePropExtTmplFile);
						foreach (var line in lines)
						{
							var eqIndex = line.IndexOf('=');
							// The line is split at its first '=', so "a=b=c" gives key "a" and
							// value "b=c"; a line with no '=' or with an empty key (index 0) is
							// skipped.
							if (eqIndex > 0)
							{
								var key = line.Substring(0, eqIndex);
								var value = line.Substring(eqIndex + 1);
								flattenedAppGradleProps[key] = value;
							}
						}
					}
				}
			}

			var appGradlePropsOutPath = Path.Combine(main.AndroidProjectPath, AndroidGenerator.ApplicationGradlePropertiesFileName);
			// With no properties from any module, the output file is deleted instead of written
			// empty, so a file left by an earlier run does not remain; File.Delete does not throw
			// if the file is absent.
			if (flattenedAppGradleProps.Count == 0)
			{
				File.Delete(appGradlePropsOutPath);
			}
			else
			{
				var sb = new StringBuilder();

				foreach (var pair in flattenedAppGradleProps)
				{
					sb.AppendLine(string.Format("{0}={1}", pair.Key, pair.Value));
				}

				File.WriteAllText(appGradlePropsOutPath, sb.ToString());
			}

			return result;
		}
	}
}
