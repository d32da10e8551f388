/*
 * Generates a Visual Studio WinJS project file from a template, for a platform chosen by a
 * subclass. Generate finds the project folder under the mobile target path and copies a maps
 * script when a key is set. It then removes leftovers of earlier runs and walks the folder tree.
 * Each file goes into the winmd list or the JS/CS list, using the subclass's IsReference test. It
 * renders the template with those lists and the main data, writes the project file, and finally
 * copies config.xml over project.json.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Udm.Framework;
using Antlr4.StringTemplate;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	/// <summary>
	/// Creates the Visual Studio WinJS project file.
	/// </summary>
	public abstract class CreateWinJSProjectFile : ICustomGenerator
	{
		/// <summary>
		/// project.json is deleted as junk early in Generate and recreated from config.xml at the
		/// end.
		/// </summary>
		private readonly string SOLUTION_FILE_NAME;
		private readonly string CONFIG_FILE_NAME;

		private string[] UNWANTED_SUBFOLDER_FOR_JUNK;
		private string[] EXCLUDED_SUBFOLDERS;

		protected CreateWinJSProjectFile()
		{
			SOLUTION_FILE_NAME = "project.json";
			CONFIG_FILE_NAME = "config.xml";

			// These folders are removed from the project root, with all their contents, before
			// each run.
			UNWANTED_SUBFOLDER_FOR_JUNK = new string[] { "GeneXus", "PrivateSys" };
			// Names are matched against the lowercased folder name, so "WWW" is skipped as well.
			EXCLUDED_SUBFOLDERS = new string[] { "platform", "config", "www" };
		}

		public abstract SmartDevicesData Data { get; }
		public abstract string PLATFORM { get; }
		public abstract bool IsReference(FileInfo info);
		public abstract string ProjectTemplate { get; }
		public abstract string ProjectFileExtension { get; }

		public virtual bool Generate(object data, IDictionary<string, object> context)
		{
			CommonServices.Output.AddText(Strings.Win8GeneratingVSProject);

			try
			{
				MainData mainData = MainData.FromContext(data, context);

				var winRTProjectHelperConvertibleJSandCS = new List<WinRTFileProjectHelper>();
				var winRTProjectHelperWinMD = new List<WinRTFileProjectHelper>();

				// For example, target path T, platform "Win8" and QualifiedPath "App" give
				// T\Win8\App-win.
				string projectFolder = Path.Combine(Path.Combine(Data.Model.GetAs<BeldeLia>().MobileTargetFullPath, PLATFORM), mainData.QualifiedPath + "-win");

				string resourceFolder = Path.Combine(PathHelper.StartupPath, "Generator\\BlackBerry10\\Generator\\CustomGenerators\\Resources");

				if (!string.IsNullOrEmpty(mainData.BingMapsKey))
				{
					File.Copy(Path.Combine(resourceFolder, "BingMaps.js"), Path.Combine(projectFolder, "/www/js/BingMaps.js"), true);
				}

				DirectoryInfo root = new DirectoryInfo(projectFolder);

				// Junk is removed before the walk so that deleted temp files and folders are not
				// listed in the project.
				DeletePreviousJunk(mainData, root);

				TraceManager.Debug("Creating WinRT project in " + projectFolder);

				// GetFiles is lazy: it yields root files first, then the accepted subfolders
				// depth-first.
				foreach (FileInfo csOrJsFile in GetFiles(root))
				{
					WinRTFileProjectHelper winRTHelper = new WinRTFileProjectHelper(csOrJsFile, projectFolder, IsReference);

					if (winRTHelper.IsWinMDFile)
					{
						winRTProjectHelperWinMD.Add(winRTHelper);
					}
					else
					{
						winRTProjectHelperConvertibleJSandCS.Add(winRTHelper);
					}

					TraceManager.Debug(winRTHelper.ToString());
				}

				string projectTemplateFolder = Path.Combine(PathHelper.StartupPath, PLATFORM + "\\Generator\\CustomGenerators\\Templates");
				string projectTemplate = File.ReadAllText(Path.Combine(projectTemplateFolder, ProjectTemplate));
				// Uses '#' delimiters, so the template writes #Name# instead of StringTemplate's
				// default angle brackets.
				Template slnTemplate = new Template(projectTemplate, '#', '#');
				slnTemplate.Group.Listener = new GXSTErrorListener();
				slnTemplate.Add("MainData", mainData);
				slnTemplate.Add("ReferencesJSCS", winRTProjectHelperConvertibleJSandCS);
				slnTemplate.Add("ReferencesWinMD", winRTProjectHelperWinMD);
				slnTemplate.Add("Data", Data);
				slnTemplate.Add("ProjectGuid", mainData.ProjectGuid);

				// The project file is named QualifiedName plus the extension, for example
				// "App.w10jsproj", and is rewritten on each run.
				File.WriteAllText(Path.Combine(projectFolder, mainData.QualifiedName + ProjectFileExtension), slnTemplate.Render());

				// This runs last, so if an exception occurs earlier, project.json stays deleted.
				CopyConfigXmlFile(projectFolder);
				return true;
			}
			finally
			{
				CommonServices.Output.AddLine(Strings.Done);
			}
		}

		public virtual void DeletePreviousJunk(MainData mainData, DirectoryInfo root)
		{
			// Only root-level files named like "<QualifiedPath>.temp.*.*" are matched, for example
			// "App.temp.1.js"; subfolders are not searched.
			foreach (FileInfo temporaryCopyJs in root.GetFiles(string.Format("{0}.temp.*.*", mainData.QualifiedPath)))
			{
				temporaryCopyJs.Delete();
			}

			var solution = Path.Combine(root.FullName, SOLUTION_FILE_NAME);

			if (File.Exists(solution))
			{
				File.Delete(solution);
			}

			foreach (string junk in UNWANTED_SUBFOLDER_FOR_JUNK)
			{
				// Only direct children of the root with these names are deleted, recursively.
				root.GetDirectories(junk).ToList().ForEach((directory) => directory.Delete(true));
			}
		}

		/// <summary>
		/// Recurses into every subfolder that is not excluded, at any depth.
		/// </summary>
		private IEnumerable<FileInfo> GetFiles(DirectoryInfo parent)
		{
			foreach (FileInfo file in parent.GetFiles())
			{
				yield return file;
			}

			foreach (DirectoryInfo child in parent.GetDirectories())
			{
				if (IsAcceptedSubfolder(child))
				{
					foreach (FileInfo file in GetFiles(child))
					{
						yield return file;
					}
				}
			}
		}

		private bool IsAcceptedSubfolder(DirectoryInfo dir)
		{
			return !EXCLUDED_SUBFOLDERS.Contains(dir.Name.ToLower());
		}

		private void CopyConfigXmlFile(string projectFolder)
		{
			File.Copy(Path.Combine(projectFolder, CONFIG_FILE_NAME), Path.Combine(projectFolder, SOLUTION_FILE_NAME), true);
		}
	}
}
