/*
 * Copies the iOS support files and folders of every user control the main object requires into the
 * main project's Frameworks folder, and does the same for the watchOS object when one exists. For
 * each target it then writes a config file listing the controls' referenced files. Generate builds
 * the paths and one set of copied control names. CopyControlFiles runs once per target with that
 * shared set, so a control needed by both phone and watch is copied once, but its referenced files
 * are still listed in both configs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using System.IO;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class CopyIOSUserControlFiles : ICustomGenerator
	{
		#region Fields
		KBModel _model;
		/// <summary>
		/// Appended to a referenced file's line in the config when that file is marked to embed,
		/// e.g. Lib.framework|Embed.
		/// </summary>
		public const string EMBED_FLAG = "|Embed";
		#endregion
		#region Constructor
		public CopyIOSUserControlFiles(KBModel model)
		{
			_model = model;
		}
		#endregion

		#region ICustomGenerator Members

		public bool Generate(object data, IDictionary<string, object> context)
		{
			// Get main data from context or from data parameter
			MainData mainData = MainData.From(data, context);
			if (mainData == null)
				throw new ArgumentException();

			BeldeLia mod = (BeldeLia)_model.GetAs(typeof(BeldeLia));
			string destIOS = Path.Combine(CreateIOSProjectFile.GetMainProjectPath(mod, mainData.iOSXcodeProjectName), "Frameworks");
			string srcDir = Path.Combine(CreateIOSProjectFile.GetLocalProjectPath(mod, mainData.iOSXcodeProjectName), "Views");

			if (!Directory.Exists(srcDir))
				Directory.CreateDirectory(srcDir);

			// Shared by both CopyControlFiles calls, so the watch pass skips controls the phone
			// pass already copied.
			var copiedControls = new HashSet<string>();
			CopyControlFiles(destIOS, srcDir, mainData.QualifiedName.ToString(), "", copiedControls);

			var watchObject = mainData.WatchOSObject;
			if (watchObject != null)
				CopyControlFiles(destIOS, srcDir, watchObject.QualifiedName.ToString(), ControlsConstants.iOSWatchKBPropertyValue, copiedControls);

			return true;
		}

		private void CopyControlFiles(string destIOS, string srcDir, string qualifiedName, string flag, HashSet<string> copiedControls)
		{
			List<string> controls = UserControlsHelper.GetRequiredUserControls(_model, ControlsConstants.iOSKBPropertyValue, qualifiedName).ToList();

			IUserControlsManagerService svc = CalroRaServices.UserControlsManager;

			// The flag is formatted into iOSReferenceConfig: an empty flag for the main app and
			// the watch property value for the watch target, so each target writes its own config.
			string referencedConfigFile = Path.Combine(destIOS, string.Format(ControlsConstants.iOSReferenceConfig, flag));
			// Deleting first means the writer below creates a new list, not one appended to an
			// earlier run.
			if (File.Exists(referencedConfigFile))
				File.Delete(referencedConfigFile);
			HashSet<ReferencedFile_iOS> referencedFilesSet = new HashSet<ReferencedFile_iOS>();
			foreach (string uc in controls)
			{
				ControlDefinition controlDefinition = svc.GetDefinition(uc);
				if (!copiedControls.Contains(uc))
				{
					copiedControls.Add(uc);

					var supportFile = controlDefinition.iOS_SupportFiles;

					string ModuleDirectory = controlDefinition.DefinitionDirectory;
					foreach (string file in supportFile.Files)
					{
						string src = Path.Combine(ModuleDirectory, file);
						string dest = Path.Combine(destIOS, file);
						string destDir = Path.GetDirectoryName(dest);
						// Creates any subfolder named in the file path; e.g. lib/a.h needs
						// destIOS/lib. The comparison skips files that land directly in destIOS.
						if (destDir != destIOS && !Directory.Exists(destDir))
							Directory.CreateDirectory(destDir);

						// Overwrites any copy left by an earlier run.
						File.Copy(src, dest, true);
					}
					
					// Copy directories
					 
					foreach (string directory in supportFile.Directories)
					{
						DirectoryInfo src = new DirectoryInfo(Path.Combine(ModuleDirectory, directory));
						DirectoryInfo dest = new DirectoryInfo(Path.Combine(destIOS, directory));

						Directories.CopyFiles(src, dest, "*.*", true);
					}
				}

				// Runs for every control, including ones already copied, so each target's config
				// lists all of its controls' references. The set drops duplicates by
				// ReferencedFile_iOS equality.
				referencedFilesSet.UnionWith(controlDefinition.iOS_ReferencedFiles.Files);
			}

			using (StreamWriter sw = File.Exists(referencedConfigFile) ? File.AppendText(referencedConfigFile) : File.CreateText(referencedConfigFile))
			{
				foreach (ReferencedFile_iOS f in referencedFilesSet)
				{
					sw.WriteLine(f.File + (f.Embed ? EMBED_FLAG : "")); ;
				}
			}
		}

		#endregion
	}
}
