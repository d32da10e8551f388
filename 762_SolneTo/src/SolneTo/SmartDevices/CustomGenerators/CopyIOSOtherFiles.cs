/*
 * Removes the ios_files_logs folder from the local iOS project directory for the main object's
 * Xcode project. The folder is kept when the generator environment's XpzAppUseCustomIdeMacros
 * property is true or when logging is enabled for the main object. No state is kept between calls
 * beyond the model given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class CopyIOSOtherFiles : ICustomGenerator
	{
		#region Fields
		KBModel _model;
		#endregion
		#region Constructor
		public CopyIOSOtherFiles(KBModel model)
		{
			_model = model;
		}
		#endregion

		#region ICustomGenerator Members

		public bool Generate(object data, IDictionary<string, object> context)
		{
			BeldeLia mod = (BeldeLia)_model.GetAs(typeof(BeldeLia));
			MainData mainData = MainData.From(data, context);
			if (mainData == null)
				throw new ArgumentException();

			// Reads the flag from the first environment whose generator matches this generator's
			// id. First throws if no environment matches, so Generate fails instead of skipping
			// the cleanup.
			bool multipleBuilds = mod.Environments.First(e => e.Generator == GeneratorInterface.GENERATOR_ID)
				.Properties.GetPropertyValue<bool>("XpzAppUseCustomIdeMacros");

			string logCopyDir = "ios_files_logs";

			string bundleDllPath = Path.Combine(Path.Combine(PathHelper.StartupPath, "Bundledll"), logCopyDir);
			DirectoryInfo logCopyDirectory = new DirectoryInfo(bundleDllPath);

			string srcDir = CreateIOSProjectFile.GetLocalProjectPath(mod, mainData.iOSXcodeProjectName);
			// The folder to clear sits under the local project path for this Xcode project name.
			// Delete(true) removes it recursively, and the Exists check avoids the exception
			// Delete raises on a missing folder.
			DirectoryInfo projectDirectory = new DirectoryInfo(Path.Combine(srcDir, logCopyDir));

			//Clean the working ipone folder
			if (!multipleBuilds && !mainData.EnableLogging && projectDirectory.Exists)
				projectDirectory.Delete(true);

			return true;
		}
		#endregion
	}
}
