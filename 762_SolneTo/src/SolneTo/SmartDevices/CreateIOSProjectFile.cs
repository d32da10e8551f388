/*
 * Builds an Xcode project file, and for a main object a pod file, for one KBObjectData from the
 * generated files found on disk. Generate validates the object and locates the template, then
 * calls CollectProjectItems, which fills a ProjectItems list with files, frameworks, directory
 * references and localizations. WriteProjectFile then turns each Item into lines of named sections
 * and substitutes them into the template text. One ProjectItems instance hands out every id, so
 * ids are unique within the written project. Module objects get a multi-device project with a
 * reduced set of sections; main objects may add a watch app target and a watch extension target.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Antlr4.StringTemplate;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using SolneTo.SmartDevices.CustomGenerators;
using SolneTo.SmartDevices.CustomGenerators.Translation;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Extensions;
using static Jalnora.Patterns.Dashboard.Resolvers.Properties;
using EncryptedStrings = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9;

namespace SolneTo.SmartDevices
{
	public partial class CreateIOSProjectFile : Jalnora.Generators.GeneratorEngine.ICustomGenerator
	{
		/// <summary>
		/// Model read for BeldeLia paths, languages to generate, design-model modules and
		/// SmartDevicesData; it is set once by the constructor.
		/// </summary>
		KBModel model;

		public CreateIOSProjectFile(KBModel model)
		{
			this.model = model;
		}

		/// <summary>
		/// Returns true when nothing has to be generated or the project was written, and false
		/// after an error has been added to CommonServices.Output. Throws ArgumentException when
		/// data and context give no KBObjectData.
		/// </summary>
		public bool Generate(object data, IDictionary<string, object> context)
		{
			KBObjectData kbObjData = KBObjectData.From(data, context);
			if (kbObjData == null)
			{
				throw new ArgumentException();
			}
			// Main objects are checked before any file work. Objects that are neither main nor
			// module fall through to the early success below.
			if (kbObjData is MainData)
			{
				string propertyValue = SmartDevicesData.From(kbObjData.Model).GetPropertyValue<string>(EncryptedStrings.ol99ukmDA(8730));
				// For this one property value no project is produced for the main object, and the
				// call counts as success.
				if (propertyValue == EncryptedStrings.ol99ukmDA(8752))
				{
					return true;
				}
				// For any of these four property values a development team id is required. An
				// empty id is reported as an error positioned on the object's property, and
				// generation stops before any file is touched.
				if ((propertyValue == EncryptedStrings.ol99ukmDA(8762) || propertyValue == EncryptedStrings.ol99ukmDA(8780) || propertyValue == EncryptedStrings.ol99ukmDA(8800) || propertyValue == EncryptedStrings.ol99ukmDA(8818)) && string.IsNullOrEmpty(((MainData)kbObjData).IOSDevelopmentTeam))
				{
					KBObjectPropertyPosition position = new KBObjectPropertyPosition(kbObjData.Object, EncryptedStrings.ol99ukmDA(8840));
					CommonServices.Output.Add(new OutputError(Strings.DevelopmentTeamIdRequired, new IPosition[] { position }));
					return false;
				}
			}
			else if (!IsModuleProject(kbObjData))
			{
				// Only module projects and main objects get a project; anything else is treated as
				// done.
				return true;
			}
			// The template lies directly in the main project directory, and the local project
			// directory is nested inside it (see GetMainProjectPath and GetLocalProjectPath).
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			string projectName = GetProjectName(kbObjData);
			string localProjectPath = GetLocalProjectPath(beldeLia, projectName);
			string templatePath = Path.Combine(GetMainProjectPath(beldeLia, projectName), EncryptedStrings.ol99ukmDA(8898));
			// Without the template there is nothing to substitute into, so the run fails before
			// the project directory is created.
			if (!File.Exists(templatePath))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatFileNotFound2(templatePath));
				return false;
			}
			if (!Directory.Exists(localProjectPath))
			{
				Directory.CreateDirectory(localProjectPath);
			}
			// Every id of the written project comes from this one instance, so build-file and
			// file-reference ids cannot collide within it.
			ProjectItems items = new ProjectItems();
			// CollectProjectItems can only return false when a metadata zip is missing. In that
			// case the project and pod files are left as they are, but the template is still
			// deleted below.
			bool result = CollectProjectItems(localProjectPath, model, items, kbObjData);
			if (result)
			{
				string projectFilePath = Path.Combine(localProjectPath, projectName + EncryptedStrings.ol99ukmDA(8950));
				result = WriteProjectFile(templatePath, projectFilePath, kbObjData, items);
				// Pod dependencies apply only to main objects, and only once the project file was
				// written successfully.
				if (result && kbObjData is MainData)
				{
					PodFileBuilder podFileBuilder = ((MainData)kbObjData).iOSPodFileBuilder;
					result = AddPodDependencies(podFileBuilder, (MainData)kbObjData);
					if (result)
					{
						string podFilePath = Path.Combine(localProjectPath, EncryptedStrings.ol99ukmDA(9006));
						// An empty builder means no pods are needed, so a pod file left from a
						// previous generation is deleted instead of staying behind.
						if (!podFileBuilder.IsEmpty)
						{
							File.WriteAllText(podFilePath, podFileBuilder.ToString());
						}
						else if (File.Exists(podFilePath))
						{
							File.Delete(podFilePath);
						}
					}
				}
			}
			// Every path that gets past the template check reaches this deletion, whether or not
			// writing succeeded. A later run with no new template fails at the existence check
			// above.
			File.Delete(templatePath);
			return result;
		}

		/// <summary>
		/// Fills items from what exists under projectPath. Frameworks, main sources and module
		/// frameworks are added for every object, and module projects return true right after that.
		/// For main objects the returned value is only the metadata extraction result; every later
		/// step just adds items and cannot change it.
		/// </summary>
		private bool CollectProjectItems(string projectPath, KBModel kbModel, ProjectItems items, KBObjectData kbObjData)
		{
			AddGXFrameworks(items, kbObjData);
			bool isModule = IsModuleProject(kbObjData);
			string sourcesPath = Path.Combine(projectPath, EncryptedStrings.ol99ukmDA(9024));
			// Module sources go to the "MAV" target and main sources to the default target key.
			// GetSectionName leaves section names unsuffixed for both.
			AddSourceFiles(sourcesPath, EncryptedStrings.ol99ukmDA(9042), EncryptedStrings.ol99ukmDA(9076), items, isModule ? "MAV" : EncryptedStrings.ol99ukmDA(1186));
			AddModuleFrameworks(kbObjData, items);
			if (isModule)
			{
				return true;
			}
			BeldeLia beldeLia = kbModel.GetAs<BeldeLia>();
			MainData mainData = kbObjData as MainData;
			bool hasWatchApp = false;
			string watchExtensionPath = null;
			string watchAppPath = null;
			string watchExtensionDirectory = null;
			string watchAppDirectory = null;
			// The module case has already returned above, so only the null check on mainData
			// matters here.
			if (!isModule && mainData != null)
			{
				hasWatchApp = mainData.HasWatchOSApp;
				watchExtensionPath = GetLocalWatchExtensionPath(beldeLia, mainData);
				watchAppPath = GetLocalWatchAppPath(beldeLia, mainData);
				if (hasWatchApp)
				{
					watchExtensionDirectory = GetWatchExtensionDirectoryName(mainData);
					watchAppDirectory = GetWatchAppDirectoryName(mainData);
				}
				else
				{
					// With no watch app, any watch directories left on disk are deleted
					// recursively. The paths are then cleared so that none of the later steps
					// picks up watch files.
					if (Directory.Exists(watchExtensionPath))
					{
						Directory.Delete(watchExtensionPath, true);
					}
					if (Directory.Exists(watchAppPath))
					{
						Directory.Delete(watchAppPath, true);
					}
					watchExtensionPath = null;
					watchAppPath = null;
				}
			}
			if (hasWatchApp)
			{
				// Watch extension files are added for the watch extension target: its sources
				// folder recursively, the top-level files of that folder, and a second extension
				// folder. Each remote path is formatted from the extension directory name.
				string watchSourcesPath = Path.Combine(watchExtensionPath, EncryptedStrings.ol99ukmDA(9024));
				string watchSourcesRemotePath = string.Format(EncryptedStrings.ol99ukmDA(9096), watchExtensionDirectory);
				AddSourceFiles(watchSourcesPath, EncryptedStrings.ol99ukmDA(9042), watchSourcesRemotePath, items, EncryptedStrings.ol99ukmDA(9124));
				AddTopLevelFiles(watchSourcesPath, EncryptedStrings.ol99ukmDA(9042), watchSourcesRemotePath, items, EncryptedStrings.ol99ukmDA(9124));
				string watchOtherPath = Path.Combine(watchExtensionPath, EncryptedStrings.ol99ukmDA(7624));
				string watchOtherRemotePath = string.Format(EncryptedStrings.ol99ukmDA(9156), watchExtensionDirectory);
				AddSourceFiles(watchOtherPath, EncryptedStrings.ol99ukmDA(9042), watchOtherRemotePath, items, EncryptedStrings.ol99ukmDA(9124));
			}
			string resourcesPath = Path.Combine(projectPath, EncryptedStrings.ol99ukmDA(6418));
			string otherResourcePath = Path.Combine(projectPath, EncryptedStrings.ol99ukmDA(9192));
			string userFilesPath = Path.Combine(projectPath, EncryptedStrings.ol99ukmDA(9268));
			string frameworksListPath = Path.Combine(Path.Combine(projectPath, EncryptedStrings.ol99ukmDA(9296)), EncryptedStrings.ol99ukmDA(9304));
			string extraFilesPath = Path.Combine(projectPath, EncryptedStrings.ol99ukmDA(9340));
			// Metadata zips are extracted before the resource scans that follow. The result of
			// this call is the one the method returns.
			bool result = AddMetadataFiles(projectPath, kbModel, kbObjData, items);
			AddResources(resourcesPath, otherResourcePath, items);
			AddFilesFromDirectory(extraFilesPath, items);
			// Folder files of the main target are added as resources.
			AddFolderFiles(projectPath, EncryptedStrings.ol99ukmDA(9364), EncryptedStrings.ol99ukmDA(9378), items, EncryptedStrings.ol99ukmDA(1186));
			if (hasWatchApp)
			{
				// These watch folder files belong to both watch targets, so each file gets one
				// file reference and a build entry per target.
				string[] watchTargets = new string[] { EncryptedStrings.ol99ukmDA(9424), EncryptedStrings.ol99ukmDA(9124) };
				AddFolderFiles(projectPath, Path.Combine(watchExtensionDirectory, EncryptedStrings.ol99ukmDA(9364)), EncryptedStrings.ol99ukmDA(9042), items, watchTargets);
			}
			AddMatchingDirectories(projectPath, items);
			// mainData can be null here. AddSynchronizerFile then looks for the synchronizer file
			// directly in the folder rather than in a subfolder derived from a synchronizer name.
			AddSynchronizerFile(projectPath, EncryptedStrings.ol99ukmDA(9024), EncryptedStrings.ol99ukmDA(9378), items, mainData?.SynchronizerObjectName, EncryptedStrings.ol99ukmDA(1186));
			if (hasWatchApp)
			{
				// The watch synchronizer file is only looked for when the watch main data names a
				// synchronizer object.
				string watchSynchronizerName = mainData.WatchOSMainData.SynchronizerObjectName;
				if (!string.IsNullOrEmpty(watchSynchronizerName))
				{
					AddSynchronizerFile(projectPath, Path.Combine(watchExtensionDirectory, EncryptedStrings.ol99ukmDA(9024)), EncryptedStrings.ol99ukmDA(9042), items, watchSynchronizerName, EncryptedStrings.ol99ukmDA(9124));
				}
			}
			// Top-level files of the main sources folder are registered as resources, separately
			// from the recursive source scan at the start of the method.
			AddTopLevelFiles(sourcesPath, EncryptedStrings.ol99ukmDA(9042), EncryptedStrings.ol99ukmDA(9076), items, EncryptedStrings.ol99ukmDA(1186));
			AddUserFiles(userFilesPath, frameworksListPath, items);
			// Main-target localizations sit at the project root, which is why the folder is null.
			// Those of the watch app sit in the watch app directory.
			AddLocalizationFiles(projectPath, null, items, EncryptedStrings.ol99ukmDA(1186));
			if (hasWatchApp)
			{
				AddLocalizationFiles(projectPath, watchAppDirectory, items, EncryptedStrings.ol99ukmDA(9424));
			}
			return result;
		}

		/// <summary>
		/// Registers the runtime frameworks each target needs under a path built from the IDE
		/// version directory. Module frameworks are not embedded and are grouped in their own
		/// section. Main-object frameworks are embedded and may be split between the default target
		/// and the watch extension target.
		/// </summary>
		private void AddGXFrameworks(ProjectItems items, KBObjectData kbObjData)
		{
			bool isModule = IsModuleProject(kbObjData);
			string groupSection = isModule ? EncryptedStrings.ol99ukmDA(9496) : EncryptedStrings.ol99ukmDA(9444);
			bool embed = !isModule;
			string gxIDEVersionDir = SmartDevicesData.From(kbObjData.Model).GenexusIDEVersionDir;
			// Example: version directory "V" and framework "F" give the path
			// "V/F/gxios.framework".
			Func<string, string> frameworkPathFor = gxFramework => string.Format("{0}/{1}/gxios.framework", gxIDEVersionDir, gxFramework);
			if (isModule)
			{
				// Each device list is filtered by whether the object requires that framework. The
				// filtered sequences are lazy, so the Contains checks below evaluate them again.
				IEnumerable<string> iosFrameworks = kbObjData.iOSGetGXFrameworksListForDeviceType(PATTERN.Devices_Enum.IphoneIpad).Where(f => kbObjData.iOSIsGXFrameworkRequired(f));
				IEnumerable<string> tvFrameworks = kbObjData.iOSGetGXFrameworksListForDeviceType(PATTERN.Devices_Enum.AppleTv).Where(f => kbObjData.iOSIsGXFrameworkRequired(f));
				IEnumerable<string> watchFrameworks = kbObjData.iOSGetGXFrameworksListForDeviceType(PATTERN.Devices_Enum.AppleWatch).Where(f => kbObjData.iOSIsGXFrameworkRequired(f));
				// Union already removes duplicates. Each framework is added once, in sorted order,
				// with every device target whose list contains it.
				List<string> allFrameworks = iosFrameworks.Union(tvFrameworks).Union(watchFrameworks).Distinct().ToList();
				allFrameworks.Sort();
				foreach (string gxFramework in allFrameworks)
				{
					List<string> targets = new List<string>(3);
					if (iosFrameworks.Contains(gxFramework))
					{
						targets.Add(EncryptedStrings.ol99ukmDA(5856));
					}
					if (tvFrameworks.Contains(gxFramework))
					{
						targets.Add(EncryptedStrings.ol99ukmDA(9538));
					}
					if (watchFrameworks.Contains(gxFramework))
					{
						targets.Add(EncryptedStrings.ol99ukmDA(7750));
					}
					// The weak-link flag comes from the object's own setting for the framework and
					// is shared by all of that framework's targets.
					items.AddFramework(frameworkPathFor(gxFramework), embed, targets, groupSection, kbObjData.iOSWeakLinkGXFramework(gxFramework));
				}
			}
			else
			{
				MainData mainData = kbObjData as MainData;
				IEnumerable<string> mainFrameworks = mainData.iOSRequiredGXFrameworks;
				if (mainData.HasWatchOSApp)
				{
					MainData watchMainData = mainData.WatchOSMainData;
					IEnumerable<string> watchFrameworks = watchMainData.iOSRequiredGXFrameworks;
					List<string> allFrameworks = mainFrameworks.Union(watchFrameworks).Distinct().ToList();
					allFrameworks.Sort();
					foreach (string gxFramework in allFrameworks)
					{
						// Each entry pairs a target with that target's own weak-link flag for the
						// framework.
						List<KeyValuePair<string, bool>> targets = new List<KeyValuePair<string, bool>>(2);
						if (mainFrameworks.Contains(gxFramework))
						{
							targets.Add(new KeyValuePair<string, bool>(EncryptedStrings.ol99ukmDA(1186), mainData.iOSWeakLinkGXFramework(gxFramework)));
						}
						if (watchFrameworks.Contains(gxFramework))
						{
							targets.Add(new KeyValuePair<string, bool>(EncryptedStrings.ol99ukmDA(9124), watchMainData.iOSWeakLinkGXFramework(gxFramework)));
						}
						// targets is never empty, because every framework in the union comes from
						// at least one of the two lists.
						KeyValuePair<string, bool> firstTarget = targets.First();
						// A single shared entry is used when only one target uses the framework,
						// or when both agree on weak linking. Otherwise each target gets its own
						// entry and file reference, because AddFramework takes one weak-link flag
						// for all of its targets. Example: main weak and watch not weak gives two
						// calls.
						if (targets.Count < 2 || targets.All(t => t.Value == firstTarget.Value))
						{
							items.AddFramework(frameworkPathFor(gxFramework), embed, targets.Select(t => t.Key), groupSection, firstTarget.Value);
						}
						else
						{
							targets.ForEach(t => items.AddFramework(frameworkPathFor(gxFramework), embed, t.Key, groupSection, t.Value));
						}
					}
				}
				else
				{
					foreach (string gxFramework in mainFrameworks)
					{
						items.AddFramework(frameworkPathFor(gxFramework), embed, EncryptedStrings.ol99ukmDA(1186), groupSection, kbObjData.iOSWeakLinkGXFramework(gxFramework));
					}
				}
			}
		}

		/// <summary>
		/// Extracts the main object's metadata zip into a fixed folder. If a watch object exists,
		/// it also extracts the watch object's zip into a folder formatted from the watch extension
		/// directory name.
		/// </summary>
		private static bool AddMetadataFiles(string projectPath, KBModel kbModel, KBObjectData kbObjData, ProjectItems items)
		{
			string metadataLocation = ApplicationMetadataGenerator.MetadataLocation(kbModel);
			bool result = ExtractMetadata(metadataLocation, projectPath, EncryptedStrings.ol99ukmDA(9550), kbObjData.QualifiedName.ToString(), items, EncryptedStrings.ol99ukmDA(1186));
			KBObject watchObject = (kbObjData as MainData)?.WatchOSObject;
			if (watchObject != null)
			{
				string watchMetadataDirectory = string.Format(EncryptedStrings.ol99ukmDA(9570), GetWatchExtensionDirectoryName(kbObjData as MainData));
				// The non-short-circuit & runs the watch extraction even after the main one
				// failed. The result is false if either extraction failed.
				result = ExtractMetadata(metadataLocation, projectPath, watchMetadataDirectory, watchObject.QualifiedName.ToString(), items, EncryptedStrings.ol99ukmDA(9124)) & result;
			}
			return result;
		}

		/// <summary>
		/// Unpacks one object's metadata zip into projectPath/relativeDirectory and registers its
		/// files as UTF-8 resources of target. Returns false, after reporting the path, when the
		/// zip is missing.
		/// </summary>
		private static bool ExtractMetadata(string metadataLocation, string projectPath, string relativeDirectory, string objectName, ProjectItems items, string target)
		{
			string directory = Path.Combine(projectPath, relativeDirectory);
			// directory keeps the local form. relativeDirectory becomes a remote prefix with its
			// separator string replaced by '/' and a trailing '/' added.
			relativeDirectory = relativeDirectory.Replace(EncryptedStrings.ol99ukmDA(9598), "/") + "/";
			if (!Directory.Exists(directory))
			{
				Directory.CreateDirectory(directory);
			}
			string zipPath = ApplicationZipGenerator.GetZipPath(metadataLocation, objectName, EncryptedStrings.ol99ukmDA(7728));
			if (!File.Exists(zipPath))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatFileNotFound2(zipPath));
				return false;
			}
			// After extraction, a file in the folder is kept and registered only if its name is an
			// entry of the zip; any other file there is deleted. Only top-level files of the
			// folder are visited.
			Zipper.ExtractZip(zipPath, directory);
			IDictionary<string, DateTime> zipFiles = Zipper.GetFiles(zipPath);
			foreach (string file in Directory.GetFiles(directory))
			{
				string fileName = Path.GetFileName(file);
				if (zipFiles.ContainsKey(fileName))
				{
					items.AddFile(relativeDirectory + fileName, target, EncryptedStrings.ol99ukmDA(9610), EncryptedStrings.ol99ukmDA(9662), XcodeFileEncoding.UTF8, XcodeBuildPhase.Resources);
				}
				else
				{
					File.Delete(file);
				}
			}
			return true;
		}

		/// <summary>
		/// Adds each matching file of the resources folder under a fixed remote prefix. The
		/// other-resources folder, if present, is added as one item of its own. Both go to the
		/// default target.
		/// </summary>
		private static void AddResources(string resourcesPath, string otherResourcePath, ProjectItems items)
		{
			if (Directory.Exists(resourcesPath))
			{
				foreach (string file in Directory.GetFiles(resourcesPath, EncryptedStrings.ol99ukmDA(9684)))
				{
					items.AddFile(EncryptedStrings.ol99ukmDA(9694) + Path.GetFileName(file), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9712), EncryptedStrings.ol99ukmDA(9746), XcodeFileEncoding.None, XcodeBuildPhase.Resources);
				}
			}
			if (Directory.Exists(otherResourcePath))
			{
				items.AddFile(EncryptedStrings.ol99ukmDA(9192), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9712), EncryptedStrings.ol99ukmDA(9766), XcodeFileEncoding.None, XcodeBuildPhase.Resources);
			}
		}

		/// <summary>
		/// Adds every file directly inside directory, without subfolders, as a UTF-8 resource of
		/// the default target under a fixed remote prefix. A missing directory adds nothing.
		/// </summary>
		private static void AddFilesFromDirectory(string directory, ProjectItems items)
		{
			if (Directory.Exists(directory))
			{
				foreach (string file in Directory.GetFiles(directory))
				{
					items.AddFile(EncryptedStrings.ol99ukmDA(9808) + Path.GetFileName(file), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9834), EncryptedStrings.ol99ukmDA(9746), XcodeFileEncoding.UTF8, XcodeBuildPhase.Resources);
				}
			}
		}

		private static void AddFolderFiles(string projectPath, string folder, string groupSection, ProjectItems items, string target)
		{
			// Single-target form of the overload below.
			AddFolderFiles(projectPath, folder, groupSection, items, new string[] { target });
		}

		/// <summary>
		/// Adds the matching files of projectPath/folder as resources shared by all targets. folder
		/// may be nested; it becomes a '/'-terminated remote prefix placed in front of each file
		/// name.
		/// </summary>
		private static void AddFolderFiles(string projectPath, string folder, string groupSection, ProjectItems items, IEnumerable<string> targets)
		{
			string folderPath = Path.Combine(projectPath, folder);
			if (Directory.Exists(folderPath))
			{
				folder = folder.Replace(EncryptedStrings.ol99ukmDA(9598), "/") + "/";
				foreach (string file in Directory.GetFiles(folderPath, EncryptedStrings.ol99ukmDA(9876)))
				{
					items.AddFile(folder + Path.GetFileName(file), targets, groupSection, EncryptedStrings.ol99ukmDA(9746), XcodeFileEncoding.None, XcodeBuildPhase.Resources);
				}
			}
		}

		/// <summary>
		/// Each matching subdirectory of projectPath becomes one resource item named after the
		/// directory, in the default target.
		/// </summary>
		private static void AddMatchingDirectories(string projectPath, ProjectItems items)
		{
			foreach (string directory in Directory.GetDirectories(projectPath, EncryptedStrings.ol99ukmDA(9890)))
			{
				items.AddFile(new DirectoryInfo(directory).Name, EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9378), EncryptedStrings.ol99ukmDA(9910), XcodeFileEncoding.None, XcodeBuildPhase.Resources);
			}
		}

		/// <summary>
		/// Registers user-supplied files of the default target by pattern. The first pattern adds
		/// files that take no build phase, the next two add sources, the fourth adds linked
		/// frameworks, and matching directories become resources. For a further directory pattern,
		/// every nested file except two extensions is added as a resource. Then each line of the
		/// frameworks list file adds a framework.
		/// </summary>
		private static void AddUserFiles(string userFilesPath, string frameworksListPath, ProjectItems items)
		{
			if (Directory.Exists(userFilesPath))
			{
				foreach (string file in Directory.GetFiles(userFilesPath, EncryptedStrings.ol99ukmDA(9948)))
				{
					items.AddFile(EncryptedStrings.ol99ukmDA(9958) + Path.GetFileName(file), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9988), EncryptedStrings.ol99ukmDA(10034), XcodeFileEncoding.UTF8, XcodeBuildPhase.None);
				}
				foreach (string file in Directory.GetFiles(userFilesPath, EncryptedStrings.ol99ukmDA(10066)))
				{
					items.AddFile(EncryptedStrings.ol99ukmDA(9958) + Path.GetFileName(file), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9988), EncryptedStrings.ol99ukmDA(10076), XcodeFileEncoding.UTF8, XcodeBuildPhase.Sources);
				}
				foreach (string file in Directory.GetFiles(userFilesPath, EncryptedStrings.ol99ukmDA(10114)))
				{
					items.AddFile(EncryptedStrings.ol99ukmDA(9958) + Path.GetFileName(file), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9988), EncryptedStrings.ol99ukmDA(10126), XcodeFileEncoding.UTF8, XcodeBuildPhase.Sources);
				}
				foreach (string file in Directory.GetFiles(userFilesPath, EncryptedStrings.ol99ukmDA(10172)))
				{
					items.AddFile(EncryptedStrings.ol99ukmDA(9958) + Path.GetFileName(file), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9988), EncryptedStrings.ol99ukmDA(10182), XcodeFileEncoding.None, XcodeBuildPhase.Frameworks);
				}
				foreach (string directory in Directory.GetDirectories(userFilesPath, EncryptedStrings.ol99ukmDA(9890)))
				{
					items.AddFile(EncryptedStrings.ol99ukmDA(9958) + new DirectoryInfo(directory).Name, EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9988), EncryptedStrings.ol99ukmDA(9910), XcodeFileEncoding.None, XcodeBuildPhase.Resources);
				}
				foreach (string directory in Directory.GetDirectories(userFilesPath, EncryptedStrings.ol99ukmDA(10206)))
				{
					foreach (string file in Directory.GetFiles(directory, EncryptedStrings.ol99ukmDA(9684), SearchOption.AllDirectories))
					{
						if (Path.GetExtension(file) != EncryptedStrings.ol99ukmDA(10214) && Path.GetExtension(file) != EncryptedStrings.ol99ukmDA(10222))
						{
							// Substring(userFilesPath.Length + 1) drops the base path and its
							// separator, so nested subfolders stay in the remote path.
							items.AddFile(EncryptedStrings.ol99ukmDA(9958) + file.Substring(userFilesPath.Length + 1).Replace(EncryptedStrings.ol99ukmDA(9598), "/"), EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9988), EncryptedStrings.ol99ukmDA(9910), XcodeFileEncoding.None, XcodeBuildPhase.Resources);
						}
					}
				}
			}
			if (File.Exists(frameworksListPath))
			{
				using (StreamReader reader = File.OpenText(frameworksListPath))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						// A line ending in the marker suffix is embedded and added with the suffix
						// stripped. Every listed framework is weak linked.
						bool embed = false;
						if (line.EndsWith(EncryptedStrings.ol99ukmDA(10238)))
						{
							embed = true;
							line = line.Substring(0, line.Length - EncryptedStrings.ol99ukmDA(10238).Length);
						}
						items.AddFramework(line, embed, EncryptedStrings.ol99ukmDA(1186), EncryptedStrings.ol99ukmDA(9988), true);
					}
				}
			}
		}

		/// <summary>
		/// Adds localization files of one target, from the project root when folder is null or
		/// empty, or from a subfolder, which then also prefixes the remote path.
		/// </summary>
		private void AddLocalizationFiles(string projectPath, string folder, ProjectItems items, string target)
		{
			string folderPath = projectPath;
			if (string.IsNullOrEmpty(folder))
			{
				folder = "";
			}
			else
			{
				folderPath = Path.Combine(projectPath, folder);
				folder = folder.Replace(EncryptedStrings.ol99ukmDA(9598), "/") + "/";
			}
			// Only languages the resources generator would produce are considered, and only when
			// the file named language plus suffix exists. The item name passed is the language
			// itself.
			foreach (string language in iOSResourcesGenerator.GetLanguagesToGenerate(model).Keys)
			{
				string fileName = language + EncryptedStrings.ol99ukmDA(10254);
				if (File.Exists(Path.Combine(folderPath, fileName)))
				{
					items.AddNamedFile(folder + fileName, target, EncryptedStrings.ol99ukmDA(10306), EncryptedStrings.ol99ukmDA(10376), XcodeFileEncoding.None, XcodeBuildPhase.None, language);
				}
			}
		}

		/// <summary>
		/// Adds the module frameworks of interface modules to the targets that need them: "MAV" for
		/// a module project, and for a main object each target that has a synchronizer object.
		/// </summary>
		private void AddModuleFrameworks(KBObjectData kbObjData, ProjectItems items)
		{
			List<string> targets = new List<string>();
			if (IsModuleProject(kbObjData))
			{
				targets.Add("MAV");
			}
			else
			{
				MainData mainData = kbObjData as MainData;
				if (mainData.HasSynchronizerObject)
				{
					targets.Add(EncryptedStrings.ol99ukmDA(1186));
				}
				if (mainData.WatchOSMainData?.HasSynchronizerObject ?? false)
				{
					targets.Add(EncryptedStrings.ol99ukmDA(9124));
				}
				// A main object with no synchronizer object on either target needs no module
				// frameworks.
				if (targets.Count == 0)
				{
					return;
				}
			}
			string version = ProductVersionHelper.Info.Version.Replace(EncryptedStrings.ol99ukmDA(1010), EncryptedStrings.ol99ukmDA(296));
			foreach (Module module in model.GetDesignModel().GetObjects<Module>())
			{
				// Only root interface modules that have an implementation registered under 31 get
				// a framework.
				if (ObjectModuleHelper.IsRootInterfaceModule(module) && BLServices.ModuleManager.HasImplementationFor(module, 31))
				{
					string moduleName = module.GetPropertyValue<string>(EncryptedStrings.ol99ukmDA(10416));
					string moduleVersion = module.GetPropertyValue<string>(EncryptedStrings.ol99ukmDA(10456));
					// The format receives the adjusted product version, the module name, the
					// module version and the module name again. Each framework is embedded and
					// weak linked for all the collected targets.
					string frameworkPath = string.Format(EncryptedStrings.ol99ukmDA(10486), version, moduleName, moduleVersion, moduleName);
					items.AddFramework(frameworkPath, true, targets, EncryptedStrings.ol99ukmDA(10682), true);
				}
			}
		}

		/// <summary>
		/// Turns items into lines of named sections, substitutes them into the template text and
		/// writes the project file. Returns false, without writing anything, when an extension
		/// library's project extension file is missing or does not parse as XML.
		/// </summary>
		private bool WriteProjectFile(string templatePath, string projectFilePath, KBObjectData kbObjData, ProjectItems items)
		{
			bool isModule = IsModuleProject(kbObjData);
			string content = File.ReadAllText(templatePath);
			List<string> section = null;
			IDictionary<string, List<string>> projectSections = new Dictionary<string, List<string>>();
			// Returns the line list of a section and creates it on first use. The name is made
			// target-specific first, so one section name used by two watch targets yields two
			// separate lists.
			Func<string, string, List<string>> getSection = (sectionName, target) =>
			{
				sectionName = ProjectSections.GetSectionName(sectionName, target);
				List<string> lines;
				if (!projectSections.TryGetValue(sectionName, out lines))
				{
					lines = new List<string>();
					projectSections.Add(sectionName, lines);
				}
				return lines;
			};
			// Every section the template may contain is created in advance, so each placeholder is
			// replaced, with empty text when no line was added to it.
			foreach (string sectionName in ProjectSections.CommonSections)
			{
				projectSections[sectionName] = new List<string>();
			}
			if (isModule)
			{
				foreach (string sectionName in ProjectSections.ModuleProjectSections)
				{
					projectSections[sectionName] = new List<string>();
				}
				foreach (string sectionName in ProjectSections.ModuleTargetSections)
				{
					// Module target sections exist once for "MAV", which stays unsuffixed, and
					// once for each name in ModuleTargets.
					projectSections[ProjectSections.GetSectionName(sectionName, "MAV")] = new List<string>();
					foreach (string target in ProjectItems.ModuleTargets)
					{
						projectSections[ProjectSections.GetSectionName(sectionName, target)] = new List<string>();
					}
				}
			}
			else
			{
				foreach (string sectionName in ProjectSections.MainProjectSections)
				{
					projectSections[sectionName] = new List<string>();
				}
				foreach (string sectionName in ProjectSections.MainTargetSections)
				{
					projectSections[ProjectSections.GetSectionName(sectionName, EncryptedStrings.ol99ukmDA(1186))] = new List<string>();
				}
			}
			MainData mainData = isModule ? null : kbObjData as MainData;
			bool hasWatchApp = mainData?.HasWatchOSApp ?? false;
			if (hasWatchApp)
			{
				foreach (string sectionName in ProjectSections.WatchAppTargetSections)
				{
					projectSections[ProjectSections.GetSectionName(sectionName, EncryptedStrings.ol99ukmDA(9424))] = new List<string>();
				}
				foreach (string sectionName in ProjectSections.WatchExtensionTargetSections)
				{
					projectSections[ProjectSections.GetSectionName(sectionName, EncryptedStrings.ol99ukmDA(9124))] = new List<string>();
				}
			}
			foreach (ProjectItems.Item item in items.Items)
			{
				// Only items with a build phase get a build-file line in the shared build-file
				// section.
				if (item.BuildPhase != XcodeBuildPhase.None)
				{
					getSection(EncryptedStrings.ol99ukmDA(10740), null).Add(string.Format(EncryptedStrings.ol99ukmDA(10768), item.BuildFileId, item.ItemName, item.BuildPhaseString, item.FileReferenceId, item.BuildFileSettings));
				}
				ProjectItems.Framework framework = item as ProjectItems.Framework;
				// An absolute framework adds its quoted directory as a search path to two sections
				// of its own target. The Contains check keeps one line per directory.
				if (framework != null && framework.PathIsAbsolute)
				{
					string quotedDirectory = QuoteSearchPath(framework.Directory);
					string searchPath = string.Format(EncryptedStrings.ol99ukmDA(10920), quotedDirectory);
					foreach (string sectionName in new string[] { EncryptedStrings.ol99ukmDA(10946), EncryptedStrings.ol99ukmDA(11006) })
					{
						section = getSection(sectionName, item.Target);
						if (!section.Contains(searchPath))
						{
							section.Add(searchPath);
						}
					}
				}
				// An embedded framework gets a second build-file line under its embed id, plus an
				// entry in its target's embed section.
				if (framework != null && framework.EmbedBuildFileId != null)
				{
					section = getSection(EncryptedStrings.ol99ukmDA(10740), null);
					section.Add(string.Format(EncryptedStrings.ol99ukmDA(11070), framework.EmbedBuildFileId, item.ItemName, item.FileReferenceId, EncryptedStrings.ol99ukmDA(11256)));
					section = getSection(EncryptedStrings.ol99ukmDA(11398), item.Target);
					section.Add(string.Format(EncryptedStrings.ol99ukmDA(11476), framework.EmbedBuildFileId, item.ItemName));
				}
				// Directory references use this file type and get no file-reference line; their
				// group entry is built from DirectoryReferences below.
				if (item.FileType != EncryptedStrings.ol99ukmDA(11556))
				{
					section = getSection(EncryptedStrings.ol99ukmDA(11576), null);
					section.Add(string.Format(EncryptedStrings.ol99ukmDA(11612), item.FileReferenceId, item.ItemName, item.FileType, QuotePath(item.SourcePath), item.FileEncodingString, QuotePath(item.ItemName), item.SourceTree));
				}
				if (item.BuildPhase == XcodeBuildPhase.Frameworks)
				{
					section = getSection(EncryptedStrings.ol99ukmDA(11850), item.Target);
					section.Add(string.Format(EncryptedStrings.ol99ukmDA(11900), item.BuildFileId, item.ItemName));
				}
				if (item.BuildPhase == XcodeBuildPhase.Resources)
				{
					section = getSection(EncryptedStrings.ol99ukmDA(11968), item.Target);
					section.Add(string.Format(EncryptedStrings.ol99ukmDA(12016), item.BuildFileId, item.ItemName));
				}
				if (item.BuildPhase == XcodeBuildPhase.Sources)
				{
					section = getSection(EncryptedStrings.ol99ukmDA(12082), item.Target);
					section.Add(string.Format(EncryptedStrings.ol99ukmDA(12126), item.BuildFileId, item.ItemName));
				}
				// Target-independent group sections collect children from all targets in one list.
				// A file shared by several targets has one FileReferenceId and so one identical
				// child line, which the Contains check adds only once.
				section = getSection(item.GroupSection, ProjectSections.TargetIndependentSections.Contains(item.GroupSection) ? null : item.Target);
				string groupChild = string.Format(EncryptedStrings.ol99ukmDA(12188), item.FileReferenceId, item.ItemName);
				if (!section.Contains(groupChild))
				{
					section.Add(groupChild);
				}
			}
			// Each subfolder group wraps the children collected in its own section into an entry
			// added to one shared section.
			foreach (KeyValuePair<string, string> directoryReference in items.DirectoryReferences)
			{
				string directoryName = directoryReference.Key;
				string referenceId = directoryReference.Value;
				string groupSectionName = GetDirectoryGroupSection(directoryName);
				string children = string.Join(EncryptedStrings.ol99ukmDA(1180), projectSections[groupSectionName]);
				string group = EncryptedStrings.ol99ukmDA(12228) + referenceId + EncryptedStrings.ol99ukmDA(12236) + directoryName + EncryptedStrings.ol99ukmDA(12248) + children + EncryptedStrings.ol99ukmDA(12338) + directoryName + EncryptedStrings.ol99ukmDA(12376);
				projectSections[EncryptedStrings.ol99ukmDA(12448)].Add(group);
				// The per-directory section is removed once its children are inside the group
				// entry, so it is not substituted into the template on its own.
				projectSections.Remove(groupSectionName);
			}
			string developmentTeam = mainData?.IOSDevelopmentTeam;
			if (!string.IsNullOrEmpty(developmentTeam))
			{
				// The development team goes, at indentation level 6, to a section of the default
				// target, and to the same section of both watch targets when a watch app exists.
				string developmentTeamAttribute = GetObjectXcodeProjectFormatString(new DictionaryEntry(EncryptedStrings.ol99ukmDA(12484), developmentTeam), 6);
				section = getSection(EncryptedStrings.ol99ukmDA(12518), EncryptedStrings.ol99ukmDA(1186));
				section.Add(developmentTeamAttribute);
				if (hasWatchApp)
				{
					foreach (string target in new string[] { EncryptedStrings.ol99ukmDA(9424), EncryptedStrings.ol99ukmDA(9124) })
					{
						section = getSection(EncryptedStrings.ol99ukmDA(12518), target);
						section.Add(developmentTeamAttribute);
					}
				}
			}
			// Only a non-empty capabilities map adds an attribute; the watch extension has a map
			// of its own.
			IDictionary<string, object> capabilities = mainData?.IOSSystemCapabilitiesMap;
			if (capabilities != null && capabilities.Count > 0)
			{
				section = getSection(EncryptedStrings.ol99ukmDA(12518), EncryptedStrings.ol99ukmDA(1186));
				section.Add(GetObjectXcodeProjectFormatString(new DictionaryEntry(EncryptedStrings.ol99ukmDA(12576), capabilities), 6));
			}
			if (hasWatchApp)
			{
				capabilities = mainData.WatchOSExtensionSystemCapabilitiesMap;
				if (capabilities != null && capabilities.Count > 0)
				{
					section = getSection(EncryptedStrings.ol99ukmDA(12518), EncryptedStrings.ol99ukmDA(9124));
					section.Add(GetObjectXcodeProjectFormatString(new DictionaryEntry(EncryptedStrings.ol99ukmDA(12576), capabilities), 6));
				}
			}
			if (mainData != null)
			{
				// Each extension library that names a project extension file contributes lines.
				// The file is read from a folder under the startup path, built from the library
				// name.
				foreach (ExtensionLibrary library in mainData.iOSExtensionLibrariesInUse.Where(e => !string.IsNullOrEmpty(e.iOS.XCProjExtensionFile)))
				{
					string extensionFilePath = Path.Combine(new string[] { PathHelper.StartupPath, EncryptedStrings.ol99ukmDA(12616), library.Name, EncryptedStrings.ol99ukmDA(5856), library.iOS.XCProjExtensionFile });
					if (!File.Exists(extensionFilePath))
					{
						CommonServices.Output.AddErrorLine(Strings.FormatiOSXCProjExtensionFileNotFound(extensionFilePath));
						return false;
					}
					// StringTemplate with '$' delimiters. The template receives the main data, two
					// dynamic views of it and SmartDevicesData under four names.
					Template template = new Template(File.ReadAllText(extensionFilePath), '$', '$');
					template.Add(EncryptedStrings.ol99ukmDA(1186), mainData);
					template.Add(EncryptedStrings.ol99ukmDA(12638), (object)mainData.Dynamic);
					template.Add(EncryptedStrings.ol99ukmDA(12654), (object)mainData.EnvironmentDynamic);
					template.Add(EncryptedStrings.ol99ukmDA(12680), SmartDevicesData.From(model));
					string rendered = template.Render();
					XmlDocument document = new XmlDocument();
					// With XmlResolver set to null, no external DTD or entity is fetched while the
					// rendered text is loaded.
					document.XmlResolver = null;
					try
					{
						document.LoadXml(rendered);
					}
					catch (Exception ex)
					{
						CommonServices.Output.AddErrorLine(Strings.FormatiOSXCProjExtensionFileInvalidFormat(extensionFilePath));
						CommonServices.Output.AddErrorLine(ex.Message);
						return false;
					}
					// The non-empty inner text of each selected node is appended to the section
					// named after the node, with no target suffix. This lets a library add lines
					// to any section.
					foreach (XmlNode node in document.DocumentElement?.SelectNodes(EncryptedStrings.ol99ukmDA(12694)))
					{
						if (!string.IsNullOrEmpty(node.InnerText))
						{
							section = getSection(node.Name, null);
							section.Add(node.InnerText);
						}
					}
				}
			}
			// GetPlaceholder returns the section name unchanged, so each section name found in the
			// template text is replaced by that section's lines joined with a separator.
			foreach (KeyValuePair<string, List<string>> projectSection in projectSections)
			{
				string placeholder = ProjectSections.GetPlaceholder(projectSection.Key);
				content = content.Replace(placeholder, string.Join(EncryptedStrings.ol99ukmDA(1180), projectSection.Value));
			}
			string projectFileDirectory = Path.GetDirectoryName(projectFilePath);
			if (!Directory.Exists(projectFileDirectory))
			{
				Directory.CreateDirectory(projectFileDirectory);
			}
			// The file is written only when its content differs, so an unchanged project keeps its
			// timestamp.
			if (!File.Exists(projectFilePath) || File.ReadAllText(projectFilePath) != content)
			{
				File.WriteAllText(projectFilePath, content);
			}
			return true;
		}

		/// <summary>
		/// Names the group section for one subfolder of a sources folder. It is a fixed prefix
		/// followed by the folder's relative name, so each subfolder gets its own list of children.
		/// </summary>
		private static string GetDirectoryGroupSection(string directoryName)
		{
			return EncryptedStrings.ol99ukmDA(12774) + directoryName;
		}

		/// <summary>
		/// Example: "Sources/a_b.x" contains only letters, digits, '/', '_' and '.', so it is not
		/// quoted; "My App/x" is quoted because of the space.
		/// </summary>
		private bool NeedsQuoting(string path)
		{
			bool needsQuoting = false;
			foreach (char c in path)
			{
				if (!char.IsLetterOrDigit(c) && c != '/' && c != '_' && c != '.')
				{
					needsQuoting = true;
					break;
				}
			}
			return needsQuoting;
		}

		/// <summary>
		/// Paths that need it are wrapped by a format string for file references. Search paths use
		/// the different format in QuoteSearchPath.
		/// </summary>
		private string QuotePath(string path)
		{
			if (!NeedsQuoting(path))
			{
				return path;
			}
			return string.Format(EncryptedStrings.ol99ukmDA(12810), path);
		}

		private string QuoteSearchPath(string path)
		{
			if (!NeedsQuoting(path))
			{
				return path;
			}
			return string.Format(EncryptedStrings.ol99ukmDA(12824), path);
		}

		/// <summary>
		/// The object's type alone decides the kind: a Module object means a module project.
		/// </summary>
		public static bool IsModuleProject(KBObjectData kbObjData)
		{
			return kbObjData.Object is Module;
		}

		public static string GetProjectName(KBObjectData kbObjData)
		{
			return kbObjData.iOSXcodeProjectName;
		}

		/// <summary>
		/// The main project directory is the BeldeLia mobile target path, then a fixed folder, then
		/// the project name. It holds the template.
		/// </summary>
		public static string GetMainProjectPath(BeldeLia beldeLia, string projectName)
		{
			return Path.Combine(beldeLia.MobileTargetFullPath, EncryptedStrings.ol99ukmDA(5856), projectName);
		}

		/// <summary>
		/// The local project directory repeats the same fixed folder inside the main project
		/// directory, then adds one more folder.
		/// </summary>
		public static string GetLocalProjectPath(BeldeLia beldeLia, string projectName)
		{
			return Path.Combine(GetMainProjectPath(beldeLia, projectName), EncryptedStrings.ol99ukmDA(5856), EncryptedStrings.ol99ukmDA(12842));
		}

		public static string GetLocalWatchAppPath(BeldeLia beldeLia, MainData mainData)
		{
			return Path.Combine(GetLocalProjectPath(beldeLia, GetProjectName(mainData)), GetWatchAppDirectoryName(mainData));
		}

		/// <summary>
		/// Both watch directory names are formatted from the main data's Name. Generation and the
		/// deletion of stale watch directories rely on the same names.
		/// </summary>
		public static string GetWatchAppDirectoryName(MainData mainData)
		{
			return string.Format(EncryptedStrings.ol99ukmDA(12860), mainData.Name);
		}

		public static string GetLocalWatchExtensionPath(BeldeLia beldeLia, MainData mainData)
		{
			return Path.Combine(GetLocalProjectPath(beldeLia, GetProjectName(mainData)), GetWatchExtensionDirectoryName(mainData));
		}

		public static string GetWatchExtensionDirectoryName(MainData mainData)
		{
			return string.Format(EncryptedStrings.ol99ukmDA(12896), mainData.Name);
		}

		public static string GetWatchExtensionModuleName(string projectName)
		{
			return string.Format(EncryptedStrings.ol99ukmDA(12944), projectName);
		}

		/// <summary>
		/// Returns false, after adding a warning positioned on the watch object's property, when
		/// the watch object's devices property does not hold the expected value. The message shows
		/// both values by their display names from the property's values resolver. With no watch
		/// object the check passes.
		/// </summary>
		public static bool ValidateWatchMain(MainData mainData)
		{
			KBObject watchObject = mainData.WatchOSObject;
			if (watchObject != null)
			{
				string devices = watchObject.GetPropertyValue<string>(EncryptedStrings.ol99ukmDA(12992));
				if (devices != EncryptedStrings.ol99ukmDA(13016))
				{
					IValuesResolver resolver = watchObject.GetPropertyDefinition(EncryptedStrings.ol99ukmDA(12992)).ValuesResolver;
					string expectedName = resolver.GetNameFromValue(EncryptedStrings.ol99ukmDA(13016));
					string actualName = resolver.GetNameFromValue(devices);
					OutputError error = new OutputError(Strings.FormatInvalidExpectedPropertyValue(PATTERN.Devices_DisplayName, watchObject.QualifiedName, expectedName, actualName), MessageLevel.Warning, new IPosition[] { new KBObjectPropertyPosition(watchObject, EncryptedStrings.ol99ukmDA(12992)) });
					CommonServices.Output.Add(error);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns an empty string for null and a string unchanged. Anything else is rendered
		/// through AppendXcodeProjectObject starting at indentationLevel.
		/// </summary>
		public static string GetObjectXcodeProjectFormatString(object xcObject, int indentationLevel)
		{
			if (xcObject == null)
			{
				return string.Empty;
			}
			if (xcObject is string)
			{
				return (string)xcObject;
			}
			StringBuilder sb = new StringBuilder();
			AppendXcodeProjectObject(sb, xcObject, indentationLevel);
			return sb.ToString();
		}

		/// <summary>
		/// Renders nested values recursively. A string is appended as is; a dictionary becomes an
		/// opening token, one entry per line at the next level, and a closing token at the current
		/// level; other sequences are handled the same way with their own tokens; an entry is
		/// indented key, separator, value and terminator.
		/// </summary>
		public static void AppendXcodeProjectObject(StringBuilder sb, object xcObject, int indentationLevel)
		{
			if (xcObject is string)
			{
				sb.Append((string)xcObject);
				return;
			}
			// String is tested first and dictionaries before sequences, because both implement
			// IEnumerable and would otherwise be written as lists.
			if (xcObject is IDictionary)
			{
				sb.AppendLine(EncryptedStrings.ol99ukmDA(13034));
				int childIndentationLevel = indentationLevel + 1;
				foreach (DictionaryEntry entry in (IDictionary)xcObject)
				{
					AppendXcodeProjectObject(sb, entry, childIndentationLevel);
					sb.AppendLine();
				}
				sb.Append('\t', indentationLevel);
				sb.Append(EncryptedStrings.ol99ukmDA(168));
				return;
			}
			if (xcObject is IEnumerable)
			{
				sb.AppendLine(EncryptedStrings.ol99ukmDA(13040));
				int childIndentationLevel = indentationLevel + 1;
				foreach (object element in (IEnumerable)xcObject)
				{
					sb.Append('\t', childIndentationLevel);
					AppendXcodeProjectObject(sb, element, childIndentationLevel);
					sb.AppendLine(EncryptedStrings.ol99ukmDA(13046));
				}
				sb.Append('\t', indentationLevel);
				sb.Append(EncryptedStrings.ol99ukmDA(13052));
				return;
			}
			// The value of an entry keeps the entry's own level, so a nested dictionary's closing
			// token lines up with its key.
			if (xcObject is DictionaryEntry)
			{
				DictionaryEntry entry = (DictionaryEntry)xcObject;
				sb.Append('\t', indentationLevel);
				sb.Append(entry.Key);
				sb.Append(EncryptedStrings.ol99ukmDA(13058));
				AppendXcodeProjectObject(sb, entry.Value, indentationLevel);
				sb.Append(EncryptedStrings.ol99ukmDA(13068));
				return;
			}
			// Any other value falls back to its ToString text.
			sb.Append(xcObject.ToString());
		}

		/// <summary>
		/// Recursively adds the source files under sourcesPath for target, under remotePath. Only
		/// three extensions are registered, one with no build phase and two as sources; any other
		/// matching file is skipped.
		/// </summary>
		private static void AddSourceFiles(string sourcesPath, string groupSection, string remotePath, ProjectItems items, string target)
		{
			if (!Directory.Exists(sourcesPath))
			{
				return;
			}
			foreach (string file in Directory.GetFiles(sourcesPath, EncryptedStrings.ol99ukmDA(13074), SearchOption.AllDirectories))
			{
				FileInfo fileInfo = new FileInfo(file);
				// Example: sourcesPath "S" and file "S\a\b.x" give relativePath "a/b.x" and
				// directoryName "a".
				string relativePath = file.Substring(sourcesPath.Length + 1).Replace('\\', '/');
				string remoteFilePath = remotePath + relativePath;
				string fileGroupSection = groupSection;
				int separatorIndex = relativePath.LastIndexOf('/');
				// A file in a subfolder goes to that folder's group section. The first file seen
				// in a folder also registers the folder reference, only once per folder name.
				if (separatorIndex >= 0)
				{
					string directoryName = relativePath.Substring(0, separatorIndex);
					fileGroupSection = GetDirectoryGroupSection(directoryName);
					if (!items.HasDirectoryReference(directoryName))
					{
						string name = relativePath.Substring(separatorIndex + 1);
						items.AddDirectoryReference(directoryName, remotePath, target, groupSection, name);
					}
				}
				if (fileInfo.Extension == EncryptedStrings.ol99ukmDA(13080))
				{
					items.AddFile(remoteFilePath, target, fileGroupSection, EncryptedStrings.ol99ukmDA(10034), XcodeFileEncoding.UTF8, XcodeBuildPhase.None);
				}
				else if (fileInfo.Extension == EncryptedStrings.ol99ukmDA(13088))
				{
					items.AddFile(remoteFilePath, target, fileGroupSection, EncryptedStrings.ol99ukmDA(10076), XcodeFileEncoding.UTF8, XcodeBuildPhase.Sources);
				}
				else if (fileInfo.Extension == EncryptedStrings.ol99ukmDA(7914))
				{
					items.AddFile(remoteFilePath, target, fileGroupSection, EncryptedStrings.ol99ukmDA(13096), XcodeFileEncoding.UTF8, XcodeBuildPhase.Sources);
				}
			}
		}

		/// <summary>
		/// Adds the synchronizer file of one target as a UTF-8 resource when it exists. Example:
		/// synchronizer name "A.B" looks for "A\B", then a separator string, then the fixed file
		/// name, under the folder; the remote path uses '/'.
		/// </summary>
		private static void AddSynchronizerFile(string projectPath, string folder, string groupSection, ProjectItems items, string synchronizerName, string target)
		{
			string folderPath = projectPath;
			if (string.IsNullOrEmpty(folder))
			{
				folder = "";
			}
			else
			{
				folderPath = Path.Combine(projectPath, folder);
				folder = folder.Replace(EncryptedStrings.ol99ukmDA(9598), "/") + "/";
			}
			string fileName = EncryptedStrings.ol99ukmDA(13132);
			string relativeFile = fileName;
			if (synchronizerName != null)
			{
				relativeFile = synchronizerName.Replace('.', '\\') + EncryptedStrings.ol99ukmDA(296) + fileName;
			}
			if (new FileInfo(Path.Combine(folderPath, relativeFile)).Exists)
			{
				string remoteFilePath = folder + relativeFile.Replace('\\', '/');
				items.AddFile(remoteFilePath, target, groupSection, EncryptedStrings.ol99ukmDA(13184), XcodeFileEncoding.UTF8, XcodeBuildPhase.Resources);
			}
		}

		/// <summary>
		/// Adds the files directly inside directory that match a pattern as UTF-8 resources of
		/// target, under remotePath. Subfolders are ignored, and a missing directory adds nothing.
		/// </summary>
		private static void AddTopLevelFiles(string directory, string groupSection, string remotePath, ProjectItems items, string target)
		{
			if (!Directory.Exists(directory))
			{
				return;
			}
			foreach (string file in Directory.GetFiles(directory, EncryptedStrings.ol99ukmDA(13196)))
			{
				FileInfo fileInfo = new FileInfo(file);
				items.AddFile(remotePath + fileInfo.Name, target, groupSection, EncryptedStrings.ol99ukmDA(13214), XcodeFileEncoding.UTF8, XcodeBuildPhase.Resources);
			}
		}

		/// <summary>
		/// Adds pods to the main target. The two framework-driven groups are skipped when an
		/// extension library of that name is already in use. Every path shown returns true.
		/// </summary>
		private static bool AddPodDependencies(PodFileBuilder podFileBuilder, MainData mainData)
		{
			if (mainData.iOSIsGXTwitterFrameworkRequired)
			{
				if (!mainData.iOSExtensionLibrariesInUse.Any(el => el.Name == "GXTwitter"))
				{
					podFileBuilder.AddTargetPodDependecy(mainData.iOSXcodeMainTargetName, EncryptedStrings.ol99ukmDA(13246));
				}
			}
			if (mainData.iOSIsGXFacebookFrameworkRequired)
			{
				if (!mainData.iOSExtensionLibrariesInUse.Any(el => el.Name == "GXFacebook"))
				{
					podFileBuilder.AddTargetPodDependecy(mainData.iOSXcodeMainTargetName, EncryptedStrings.ol99ukmDA(13270));
					podFileBuilder.AddTargetPodDependecy(mainData.iOSXcodeMainTargetName, EncryptedStrings.ol99ukmDA(13298));
					// The per-device pods are added separately for the iOS and tvOS device flags,
					// so either, both or neither is added.
					if (mainData.AppleDevice_iOS)
					{
						podFileBuilder.AddTargetPodDependecy(mainData.iOSXcodeMainTargetName, EncryptedStrings.ol99ukmDA(13328));
					}
					if (mainData.AppleDevice_tvOS)
					{
						podFileBuilder.AddTargetPodDependecy(mainData.iOSXcodeMainTargetName, EncryptedStrings.ol99ukmDA(13358));
					}
				}
			}
			if (mainData.IsUsingPhotoLibraryAPI && mainData.AppleDevice_iOS)
			{
				podFileBuilder.AddTargetPodDependecy(mainData.iOSXcodeMainTargetName, EncryptedStrings.ol99ukmDA(13386));
			}
			return true;
		}

		/// <summary>
		/// Minimum OS versions, kept as constant strings.
		/// </summary>
		public abstract class DeploymentTargets
		{
			protected DeploymentTargets()
			{
			}

			public const string iOS = "9.0";

			public const string iOSWatchTarget = "11.0";

			public const string tvOS = "11.0";

			public const string watchOS = "4.0";
		}

		private abstract class ProjectConstants
		{
			protected ProjectConstants()
			{
			}
		}

		/// <summary>
		/// Names the sections of the project template, grouped by scope, and maps a section and
		/// target to its dictionary key.
		/// </summary>
		private abstract class ProjectSections
		{
			public static string GetPlaceholder(string sectionName)
			{
				return string.Format("{0}", sectionName);
			}

			/// <summary>
			/// A null target, the default target key or "MAV" keep the bare name; any other target
			/// is appended in brackets. Example: section "S" with target "T" becomes "S[T]".
			/// </summary>
			public static string GetSectionName(string sectionName, string target)
			{
				if (target == null || target == EncryptedStrings.ol99ukmDA(1186) || target == "MAV")
				{
					return sectionName;
				}
				return string.Format("{0}[{1}]", sectionName, target);
			}

			protected ProjectSections()
			{
			}

			/// <summary>
			/// Sections present in every project, whatever its kind.
			/// </summary>
			public static readonly string[] CommonSections = new string[]
			{
				EncryptedStrings.ol99ukmDA(10740),
				EncryptedStrings.ol99ukmDA(11576),
				EncryptedStrings.ol99ukmDA(63698),
				EncryptedStrings.ol99ukmDA(63756),
				EncryptedStrings.ol99ukmDA(9496),
				EncryptedStrings.ol99ukmDA(12448),
				EncryptedStrings.ol99ukmDA(10682),
				EncryptedStrings.ol99ukmDA(63794),
				EncryptedStrings.ol99ukmDA(63822),
				EncryptedStrings.ol99ukmDA(63856),
				EncryptedStrings.ol99ukmDA(63922),
				EncryptedStrings.ol99ukmDA(63962),
				EncryptedStrings.ol99ukmDA(63986),
				EncryptedStrings.ol99ukmDA(64042),
				EncryptedStrings.ol99ukmDA(64094),
				EncryptedStrings.ol99ukmDA(64138),
				EncryptedStrings.ol99ukmDA(64180)
			};

			/// <summary>
			/// Project-level sections used only by main objects.
			/// </summary>
			public static readonly string[] MainProjectSections = new string[]
			{
				EncryptedStrings.ol99ukmDA(64210),
				EncryptedStrings.ol99ukmDA(64256),
				EncryptedStrings.ol99ukmDA(9444),
				EncryptedStrings.ol99ukmDA(64304),
				EncryptedStrings.ol99ukmDA(64346)
			};

			public static readonly string[] ModuleProjectSections = new string[0];

			/// <summary>
			/// Group sections in this set collect children from all targets in one list (see
			/// WriteProjectFile).
			/// </summary>
			public static readonly string[] TargetIndependentSections = ProjectSections.CommonSections.Union(ProjectSections.MainProjectSections).Union(ProjectSections.ModuleProjectSections).Distinct<string>().ToArray<string>();

			/// <summary>
			/// Per-target sections of the main target; they are created unsuffixed.
			/// </summary>
			public static readonly string[] MainTargetSections = new string[]
			{
				EncryptedStrings.ol99ukmDA(11850),
				EncryptedStrings.ol99ukmDA(64380),
				EncryptedStrings.ol99ukmDA(64400),
				EncryptedStrings.ol99ukmDA(9042),
				EncryptedStrings.ol99ukmDA(9378),
				EncryptedStrings.ol99ukmDA(9834),
				EncryptedStrings.ol99ukmDA(9610),
				EncryptedStrings.ol99ukmDA(9712),
				EncryptedStrings.ol99ukmDA(9988),
				EncryptedStrings.ol99ukmDA(10306),
				EncryptedStrings.ol99ukmDA(12518),
				EncryptedStrings.ol99ukmDA(11968),
				EncryptedStrings.ol99ukmDA(12082),
				EncryptedStrings.ol99ukmDA(10946),
				EncryptedStrings.ol99ukmDA(11006),
				EncryptedStrings.ol99ukmDA(64450),
				EncryptedStrings.ol99ukmDA(64506),
				EncryptedStrings.ol99ukmDA(11398),
				EncryptedStrings.ol99ukmDA(64566),
				EncryptedStrings.ol99ukmDA(64650),
				EncryptedStrings.ol99ukmDA(64738),
				EncryptedStrings.ol99ukmDA(64796)
			};

			/// <summary>
			/// Per-target sections created for "MAV" and for each name in ModuleTargets.
			/// </summary>
			public static readonly string[] ModuleTargetSections = new string[]
			{
				EncryptedStrings.ol99ukmDA(11850),
				EncryptedStrings.ol99ukmDA(64380),
				EncryptedStrings.ol99ukmDA(9042),
				EncryptedStrings.ol99ukmDA(12518),
				EncryptedStrings.ol99ukmDA(11968),
				EncryptedStrings.ol99ukmDA(12082),
				EncryptedStrings.ol99ukmDA(10946),
				EncryptedStrings.ol99ukmDA(11006),
				EncryptedStrings.ol99ukmDA(64450),
				EncryptedStrings.ol99ukmDA(64506),
				EncryptedStrings.ol99ukmDA(64566),
				EncryptedStrings.ol99ukmDA(64650),
				EncryptedStrings.ol99ukmDA(64738),
				EncryptedStrings.ol99ukmDA(64796)
			};

			/// <summary>
			/// Per-target sections of the watch app target, created only when a watch app exists.
			/// </summary>
			public static readonly string[] WatchAppTargetSections = new string[]
			{
				EncryptedStrings.ol99ukmDA(12518),
				EncryptedStrings.ol99ukmDA(64380),
				EncryptedStrings.ol99ukmDA(10306),
				EncryptedStrings.ol99ukmDA(11968),
				EncryptedStrings.ol99ukmDA(64566),
				EncryptedStrings.ol99ukmDA(64650),
				EncryptedStrings.ol99ukmDA(64738),
				EncryptedStrings.ol99ukmDA(64796)
			};

			/// <summary>
			/// Per-target sections of the watch extension target, also created only when a watch
			/// app exists.
			/// </summary>
			public static readonly string[] WatchExtensionTargetSections = new string[]
			{
				EncryptedStrings.ol99ukmDA(11850),
				EncryptedStrings.ol99ukmDA(64380),
				EncryptedStrings.ol99ukmDA(9042),
				EncryptedStrings.ol99ukmDA(9610),
				EncryptedStrings.ol99ukmDA(12518),
				EncryptedStrings.ol99ukmDA(11968),
				EncryptedStrings.ol99ukmDA(12082),
				EncryptedStrings.ol99ukmDA(10946),
				EncryptedStrings.ol99ukmDA(11006),
				EncryptedStrings.ol99ukmDA(11398),
				EncryptedStrings.ol99ukmDA(64566),
				EncryptedStrings.ol99ukmDA(64650),
				EncryptedStrings.ol99ukmDA(64738),
				EncryptedStrings.ol99ukmDA(64796)
			};

			public static readonly string[] TargetDependentSections = ProjectSections.MainTargetSections.Union(ProjectSections.ModuleTargetSections).Union(ProjectSections.WatchAppTargetSections).Union(ProjectSections.WatchExtensionTargetSections).Distinct<string>().ToArray<string>();
		}

		private partial class ProjectItems
		{
			/// <summary>
			/// The random source is seeded from the hash of a fixed string, and usedIds records
			/// each id handed out by NewId.
			/// </summary>
			public ProjectItems()
			{
				this.items = new List<ProjectItems.Item>();
				this.directoryReferences = new Dictionary<string, string>();
				this.usedIds = new HashSet<string>();
				this.random = new Random(EncryptedStrings.ol99ukmDA(6480).GetHashCode());
			}

			public void AddFile(string relativeRemotePath, string target, string groupSection, string fileType, XcodeFileEncoding fileEncoding, XcodeBuildPhase buildPhase)
			{
				this.AddFile(relativeRemotePath, new string[] { target }, groupSection, fileType, fileEncoding, buildPhase);
			}

			/// <summary>
			/// The item name is the text after the last '/'. Example: "a/b/c.x" gives "c.x"; with
			/// no '/' the index is -1 + 1 = 0 and the whole path is used.
			/// </summary>
			public void AddFile(string relativeRemotePath, IEnumerable<string> targets, string groupSection, string fileType, XcodeFileEncoding fileEncoding, XcodeBuildPhase buildPhase)
			{
				string itemName = relativeRemotePath.Substring(relativeRemotePath.LastIndexOf('/') + 1);
				this.CreateItems(relativeRemotePath, targets, groupSection, fileType, fileEncoding, buildPhase, itemName);
			}

			/// <summary>
			/// A named file keeps the given name, here a language, as its item name instead of
			/// taking it from the path.
			/// </summary>
			public void AddNamedFile(string relativeRemotePath, string target, string groupSection, string fileType, XcodeFileEncoding fileEncoding, XcodeBuildPhase buildPhase, string language)
			{
				this.CreateItem(relativeRemotePath, target, groupSection, fileType, fileEncoding, buildPhase, language);
			}

			public void AddNamedFile(string relativeRemotePath, IEnumerable<string> targets, string groupSection, string fileType, XcodeFileEncoding fileEncoding, XcodeBuildPhase buildPhase, string language)
			{
				this.CreateItems(relativeRemotePath, targets, groupSection, fileType, fileEncoding, buildPhase, language);
			}

			private ProjectItems.Item CreateItem(string relativeRemotePath, string target, string groupSection, string fileType, XcodeFileEncoding fileEncoding, XcodeBuildPhase buildPhase, string language)
			{
				return this.CreateItems(relativeRemotePath, new string[] { target }, groupSection, fileType, fileEncoding, buildPhase, language).First<ProjectItems.Item>();
			}

			/// <summary>
			/// One file-reference id is shared by all targets, and each target gets its own
			/// build-file id and Item. Example: two targets give one "File" id, two "Build" ids and
			/// two items.
			/// </summary>
			private List<ProjectItems.Item> CreateItems(string relativeRemotePath, IEnumerable<string> targets, string groupSection, string fileType, XcodeFileEncoding fileEncoding, XcodeBuildPhase buildPhase, string language)
			{
				List<ProjectItems.Item> list = new List<ProjectItems.Item>();
				string relativeId = this.NewId("File");
				foreach (string target in targets)
				{
					ProjectItems.Item item = new ProjectItems.Item(relativeRemotePath, target, groupSection, fileType, fileEncoding, buildPhase, language, this.NewId("Build"), relativeId);
					this.items.Add(item);
					list.Add(item);
				}
				return list;
			}

			public void AddFramework(string frameworkPath, bool embed, string target, string groupSection, bool weakLink = true)
			{
				this.AddFramework(frameworkPath, embed, new string[] { target }, groupSection, weakLink);
			}

			/// <summary>
			/// Like CreateItems, but also gives each target its own embed build-file id when embed
			/// is true, and null otherwise. The item name is the last path segment.
			/// </summary>
			public void AddFramework(string frameworkPath, bool embed, IEnumerable<string> targets, string groupSection, bool weakLink = true)
			{
				string relativeId = this.NewId("File");
				foreach (string target in targets)
				{
					ProjectItems.Framework framework = new ProjectItems.Framework(frameworkPath, System.IO.Path.GetFileName(frameworkPath), this.NewId("Build"), relativeId, (!embed) ? null : this.NewId("BuildEmbed"), target, groupSection, weakLink);
					this.items.Add(framework);
				}
			}

			public IEnumerable<ProjectItems.Item> Items
			{
				get
				{
					return this.items;
				}
			}

			public bool HasDirectoryReference(string directoryReferenceName)
			{
				return this.directoryReferences.ContainsKey(directoryReferenceName);
			}

			/// <summary>
			/// The directory reference is an item of the directory file type, and the map keeps its
			/// file-reference id by folder name. Adding the same name twice throws, so callers
			/// check HasDirectoryReference first.
			/// </summary>
			public void AddDirectoryReference(string directoryReferenceName, string basePath, string target, string groupSection, string name)
			{
				ProjectItems.Item item = this.CreateItem(basePath + directoryReferenceName, target, groupSection, EncryptedStrings.ol99ukmDA(11556), XcodeFileEncoding.None, XcodeBuildPhase.None, name);
				this.directoryReferences.Add(directoryReferenceName, item.FileReferenceId);
			}

			public IEnumerable<KeyValuePair<string, string>> DirectoryReferences
			{
				get
				{
					return this.directoryReferences;
				}
			}

			/// <summary>
			/// Builds 24-character ids: the prefix followed by random hex digits, retried until the
			/// id is unused. Example: "File" gets 20 digits, "Build" 19 and "BuildEmbed" 14.
			/// </summary>
			private string NewId(string prefix)
			{
				string result;
				for (;;)
				{
					int num = 24 - prefix.Length;
					StringBuilder stringBuilder = new StringBuilder(prefix);
					for (int i = 0; i < num; i++)
					{
						int num2 = this.random.Next(16);
						if (num2 < 10)
						{
							stringBuilder.Append(num2.ToString());
						}
						else
						{
							// Values 10 to 15 plus 55 give the characters 'A' to 'F'.
							stringBuilder.Append(Convert.ToChar(55 + num2));
						}
					}
					string text = stringBuilder.ToString();
					if (!this.usedIds.Contains(text))
					{
						this.usedIds.Add(text);
						result = text;
						break;
					}
				}
				return result;
			}

			/// <summary>
			/// All items in the order they were added; WriteProjectFile emits its lines in this
			/// order.
			/// </summary>
			private IList<ProjectItems.Item> items;

			private IDictionary<string, string> directoryReferences;

			private HashSet<string> usedIds;

			/// <summary>
			/// The device targets of a module project, besides "MAV" itself.
			/// </summary>
			public static readonly string[] ModuleTargets = new string[] { EncryptedStrings.ol99ukmDA(5856), EncryptedStrings.ol99ukmDA(9538), EncryptedStrings.ol99ukmDA(7750) };

			private Random random;

			/// <summary>
			/// One file entry for a single target. Items created in the same call share
			/// FileReferenceId but each has its own BuildFileId.
			/// </summary>
			public class Item
			{
				private string relativeRemotePath;

				private string target;

				private string groupSection;

				private string fileType;

				private string itemName;

				private string buildFileId;

				private string fileReferenceId;

				private XcodeBuildPhase buildPhase;

				private XcodeFileEncoding fileEncoding;

				public Item(string relativeRemotePath, string target, string groupSection, string fileType, XcodeFileEncoding fileEncoding, XcodeBuildPhase buildPhase, string itemName, string buildFileId, string fileReferenceId)
				{
					this.RelativeRemotePath = relativeRemotePath;
					this.Target = target;
					this.GroupSection = groupSection;
					this.FileType = fileType;
					this.fileEncoding = fileEncoding;
					this.BuildPhase = buildPhase;
					this.ItemName = itemName;
					this.BuildFileId = buildFileId;
					this.FileReferenceId = fileReferenceId;
				}

				public string RelativeRemotePath
				{
					get
					{
						return this.relativeRemotePath;
					}
					private set
					{
						this.relativeRemotePath = value;
					}
				}

				public string Target
				{
					get
					{
						return this.target;
					}
					private set
					{
						this.target = value;
					}
				}

				public string GroupSection
				{
					get
					{
						return this.groupSection;
					}
					private set
					{
						this.groupSection = value;
					}
				}

				public string FileType
				{
					get
					{
						return this.fileType;
					}
					private set
					{
						this.fileType = value;
					}
				}

				public string ItemName
				{
					get
					{
						return this.itemName;
					}
					private set
					{
						this.itemName = value;
					}
				}

				public string BuildFileId
				{
					get
					{
						return this.buildFileId;
					}
					private set
					{
						this.buildFileId = value;
					}
				}

				public string FileReferenceId
				{
					get
					{
						return this.fileReferenceId;
					}
					private set
					{
						this.fileReferenceId = value;
					}
				}

				public XcodeBuildPhase BuildPhase
				{
					get
					{
						return this.buildPhase;
					}
					private set
					{
						this.buildPhase = value;
					}
				}

				/// <summary>
				/// Text placed after the item name in its build-file line; it is empty when the
				/// item has no build phase.
				/// </summary>
				public string BuildPhaseString
				{
					get
					{
						if (this.BuildPhase == XcodeBuildPhase.None)
						{
							return "";
						}
						if (this.BuildPhase == XcodeBuildPhase.Frameworks)
						{
							return " in Frameworks ";
						}
						if (this.BuildPhase == XcodeBuildPhase.Resources)
						{
							return " in Resources ";
						}
						if (this.BuildPhase != XcodeBuildPhase.Sources)
						{
							return string.Empty;
						}
						return " in Sources ";
					}
				}

				/// <summary>
				/// An empty string when there is no encoding. Otherwise settings with fixed
				/// compiler flags and the encoding's numeric enum value.
				/// </summary>
				public string FileEncodingString
				{
					get
					{
						XcodeFileEncoding encoding = this.fileEncoding;
						if (encoding == XcodeFileEncoding.None)
						{
							return "";
						}
						return string.Format(" settings = {{COMPILER_FLAGS = \"-x objective-c++\"; FileEncoding = {0}; }}; ", (int)encoding);
					}
				}

				/// <summary>
				/// Plain items add no build-file settings; Framework overrides this to mark weak
				/// linking.
				/// </summary>
				public virtual string BuildFileSettings
				{
					get
					{
						return "";
					}
				}

				public virtual string SourceTree
				{
					get
					{
						return "<group>";
					}
				}

				public virtual string SourcePath
				{
					get
					{
						return this.RelativeRemotePath;
					}
				}
			}

			public partial class Framework : ProjectItems.Item
			{
				private string frameworkPath;

				private bool embed;

				private string directory;

				private string embedBuildFileId;

				private bool weakLink;

				public string Directory
				{
					get
					{
						return this.directory;
					}
					private set
					{
						this.directory = value;
					}
				}

				public string EmbedBuildFileId
				{
					get
					{
						return this.embedBuildFileId;
					}
					private set
					{
						this.embedBuildFileId = value;
					}
				}

				/// <summary>
				/// A framework counts as absolute for search paths when its path starts with '/',
				/// the second literal prefix, or "Frameworks/".
				/// </summary>
				public bool PathIsAbsolute
				{
					get
					{
						return this.frameworkPath.StartsWith("/") || this.frameworkPath.StartsWith("GeneXus/GenexusSDK/mav/") || this.frameworkPath.StartsWith("Frameworks/");
					}
				}

				public bool WeakLink
				{
					get
					{
						return this.weakLink;
					}
					private set
					{
						this.weakLink = value;
					}
				}

				/// <summary>
				/// Weak-linked frameworks get the Weak attribute in their build-file line.
				/// </summary>
				public override string BuildFileSettings
				{
					get
					{
						if (this.WeakLink)
						{
							return " settings = {ATTRIBUTES = (Weak, ); }; ";
						}
						return base.BuildFileSettings;
					}
				}

				/// <summary>
				/// Embedded frameworks use a fixed source tree. Paths starting with '/' or the
				/// second prefix are absolute; everything else, including "Frameworks/" paths, is
				/// group-relative.
				/// </summary>
				public override string SourceTree
				{
					get
					{
						if (this.embed)
						{
							return EncryptedStrings.ol99ukmDA(75108);
						}
						if (this.frameworkPath.StartsWith("/") || this.frameworkPath.StartsWith("GeneXus/GenexusSDK/mav/"))
						{
							return "<absolute>";
						}
						return "<group>";
					}
				}

				/// <summary>
				/// Frameworks reference their full framework path rather than the relative remote
				/// path.
				/// </summary>
				public override string SourcePath
				{
					get
					{
						return this.frameworkPath;
					}
				}
			}
		}
	}
}
