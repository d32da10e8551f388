/*
 * Builds the deployment Manifest for a C# web target. Rules come from rundotnet.config in the
 * packages path, optionally merged with a copy of that file in the knowledge base folder.
 * GetDeployFiles applies the per-folder rules to the web target path. GetCSharpManifest turns
 * those files into items relative to the target and makes one reference per DLL in its bin folder.
 * The startup object's qualified name is stored when the model has one.
 */
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Resources;
using System.Linq;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Deployment
{
	public class TargetTypeScope
	{
		[XmlAttribute]
		public string Id { get; set; }
	}

	public class CSharpManifest
	{
		static internal string[] DotNetStandard = new string[]{
			"GxClasses.dll",
			"log4net.dll",
			"Jayrock-JSON.dll"
		};

		private const string CONFIG_FILE = "rundotnet.config";

		/// <summary>
		/// Gets the deploy manifest for CSharp
		/// </summary>
		public static Manifest GetCSharpManifest(KBEnvironment environment)
		{
			BeldeLia BeldeLia = new BeldeLia(environment.TargetModel);
			string StartupObject = string.Empty;
			KBObjectReference startup = environment.TargetModel.GetPropertyValue("StartupObject") as KBObjectReference;
			if (startup != null)
			{
				StartupObject = startup.GetFullQualifiedName(environment.DesignModel);
			}
			return GetCSharpManifest(environment.TargetModel, BeldeLia.WebTargetFullPath, StartupObject);
		}

		public static Manifest GetCSharpManifest(KBModel model, string inputDir, string startUp)
		{
			// The input directory must exist; a "bin" subfolder must also exist, or
			// Directory.GetFiles below throws.
			if (!Directory.Exists(inputDir))
				throw new DirectoryNotFoundException(inputDir);

			Manifest d = new Manifest();
			if (!string.IsNullOrEmpty(startUp))
			{
				d.StartupObject = startUp;
			}
			foreach (string i in GetDeployFiles(model))
			{
				// Items are stored as paths relative to inputDir and added only once, as judged by
				// the manifest collection's Contains.
				var di = new DeploymentFile(PackageManager.GetRelativePath(i, inputDir));
				if (!d.Items.Contains(di))
				{
					d.Items.Add(di);
				}
			}

			var folder = new DirectoryInfo(inputDir);
			foreach (string i in Directory.GetFiles(Path.Combine(inputDir, "bin"), "*.dll"))
			{
				var fi = new FileInfo(i);
				// A reference is the DLL file name with its extension removed, e.g.
				// "bin\GxClasses.dll" becomes "GxClasses".
				var dri = new DeploymentFile(fi.Name.Replace(fi.Extension, ""));
				if (!d.References.Contains(dri))
				{
					d.References.Add(dri);
				}
			}
			return d;
		}

		/// <summary>
		/// Throws FileNotFoundException when rundotnet.config is missing from the packages path.
		/// The config must have a folder named "root", since First throws otherwise. The result
		/// lists absolute file paths with duplicates removed.
		/// </summary>
		public static IEnumerable<string> GetDeployFiles(KBModel model)
		{
			var GXdotNetConfig = Path.Combine(PathHelper.PackagesPath, CONFIG_FILE);
			if (!File.Exists(GXdotNetConfig))
			{
				throw new FileNotFoundException("Config file missing", GXdotNetConfig);
			}

			var webPath = model.GetAs<BeldeLia>().WebTargetFullPath;
			var XmlSerializer = new XmlSerializer(typeof(RunDotNetSerializer));
			RunDotNetSerializer SerializedData;
			using (var sr = new StreamReader(GXdotNetConfig))
			{
				SerializedData = (RunDotNetSerializer)XmlSerializer.Deserialize(sr);
			}

			// Add kbConfig (if any) to serialized GXdotNetConfig
			AddKBExtended(Path.Combine(model.KB.Location, CONFIG_FILE), SerializedData);

			var ReturnValue = new List<string>();
			GetFolderFiles(webPath, SerializedData.Folders.First(f => f.Name == "root"), ReturnValue);

			foreach (var dir in Directory.GetDirectories(webPath, "*.*", SearchOption.AllDirectories))
			{
				// Subdirectories are matched by their path relative to the web target, e.g.
				// "Resources\es", compared case-sensitively here. A matching folder marked exclude
				// contributes nothing; an unmatched folder contributes all its top-level files.
				var gxf = SerializedData.Folders.FirstOrDefault(f => f.Name == dir.Replace(webPath + "\\", ""));
				if (gxf != null)
				{
					if (!gxf.ExcludeFolder)
						GetFolderFiles(dir, gxf, ReturnValue);
				}
				else
				{
					ReturnValue.AddRange(Directory.GetFiles(dir, "*.*", SearchOption.TopDirectoryOnly));
				}
			}
			return ReturnValue.Distinct().ToList();
		}

		/// <summary>
		/// Does nothing when the knowledge base has no config. Folders are matched by name ignoring
		/// case, and SingleOrDefault throws if the base config holds two such folders. A match
		/// takes the override's exclude flag and gains its missing list entries in place; folders
		/// with no match are appended.
		/// </summary>
		static void AddKBExtended(string kbConfigPath, RunDotNetSerializer gxSerializedData)
		{
			if (!File.Exists(kbConfigPath))
				return;

			RunDotNetSerializer kbSerializedData;
			var xmlSerializer = new XmlSerializer(typeof(RunDotNetSerializer));
			using (StreamReader sr = new StreamReader(kbConfigPath))
			{
				kbSerializedData = (RunDotNetSerializer)xmlSerializer.Deserialize(sr);
			}

			foreach (RunDotNetSerializer.SerializerFolder folder in kbSerializedData.Folders)
			{
				var gxFolder = gxSerializedData.Folders.SingleOrDefault(f => f.Name.ToLower() == folder.Name.ToLower());
				if (gxFolder != null)
				{// Merge and override
					gxFolder.ExcludeFolder = folder.ExcludeFolder;
					gxFolder.Exclusions.Union(folder.Exclusions);
					gxFolder.Extensions.Union(folder.Extensions);
					gxFolder.Inclusions.Union(folder.Inclusions);
				}
				else// add folder
					gxSerializedData.Folders.Add(folder);
			}
		}

		static void GetFolderFiles(string path, RunDotNetSerializer.SerializerFolder folder, List<string> files)
		{
			// An extension beginning with "**\" searches recursively, so "**\*.js" looks for *.js
			// in every subdirectory of path, while "*.dll" looks only at path itself.
			foreach (var ext in folder.Extensions)
			{
				var option = SearchOption.TopDirectoryOnly;
				var ext2 = ext;
				if (ext.StartsWith("**\\"))
				{
					option = SearchOption.AllDirectories;
					ext2 = ext.Substring(3);
				}
				files.AddRange(Directory.GetFiles(path, ext2, option)
									.Where(
									file => !folder.Exclusions.Contains(file.Replace(path + "\\", ""))
								   )
				);
			}

			// Inclusions are appended as paths under the folder without checking that the files
			// exist.
			files.AddRange(folder.Inclusions.Select(inc => Path.Combine(path, inc)));
		}
	}

}
