/*
 * Sets up extension libraries for the iOS project. Generate clears the project's Extensions
 * folder. For each library in use, it adds the library to the pod file builder, then copies its
 * files with iOSExtensionCopyFileRunner. It returns false at the first failure.
 * AddTemplateVariables passes object and model data to a StringTemplate template under fixed
 * names.
 */
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Generators;
using static Jalnora.Generators.GeneratorEngine;
using System;
using System.Collections.Generic;
using System.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class iOSLibrariesGenerator : ICustomGenerator
	{
		private KBModel _Model;

		public iOSLibrariesGenerator(KBModel model)
		{
			this._Model = model;
		}

		/// <summary>
		/// Templates can refer to these values as kbObjectData, dynamic, environmentDynamic and
		/// modelData.
		/// </summary>
		internal static void AddTemplateVariables(Template template, KBObjectData kbObjectData, IModelData modelData)
		{
			template.Add("kbObjectData", kbObjectData);
			template.Add("dynamic", kbObjectData.Dynamic);
			template.Add("environmentDynamic", kbObjectData.EnvironmentDynamic);
			template.Add("modelData", modelData);
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			SmartDevicesData from = SmartDevicesData.From(this._Model);
			if (mainData == null || from == null)
			{
				throw new ArgumentException();
			}
			string str = Path.Combine(CreateIOSProjectFile.GetLocalProjectPath(this._Model.GetAs<BeldeLia>(), mainData.iOSXcodeProjectName), "Extensions");
			// Clearing the folder first means libraries no longer in use leave no files behind,
			// because each runner writes into its own Extensions/<library> subfolder here.
			if (Directory.Exists(str))
			{
				Directory.Delete(str, true);
			}
			foreach (ExtensionLibrary iOSExtensionLibrariesInUse in mainData.iOSExtensionLibrariesInUse)
			{
				// A failure ends the loop at once, so later libraries are neither added nor copied
				// and the Extensions folder stays partly filled.
				if (!mainData.iOSPodFileBuilder.Append(iOSExtensionLibrariesInUse))
				{
					return false;
				}
				if (!(new iOSExtensionCopyFileRunner(iOSExtensionLibrariesInUse, mainData, this._Model)).GenerateCopyListFiles())
				{
					return false;
				}
			}
			return true;
		}
	}
}
