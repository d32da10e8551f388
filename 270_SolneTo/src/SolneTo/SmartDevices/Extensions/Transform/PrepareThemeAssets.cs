/*
 * Walks a theme metadata tree, copies the files it refers to into the target project, and rewrites
 * the references to point at the copies. The root visit must come first, because it caches the
 * directories, the default language and the module path in fields. Fonts go to src/assets/fonts,
 * GxFile rule imports to src/sass/.gx-file, and file tokens to src/assets/files. Each copy is
 * tried from gxmetadata first, then from Resources under the default language. Image tokens only
 * get their URLs prefixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.UC.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using static Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.BC.Common;
using Web.Generator.Services;
using Jalnora.Generators.Metadata.Theme.Common;
using System.IO;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class PrepareThemeAssets : MetadataVisitor
	{
		string webBackendDirectory;
		string targetProjectDirectory;
		string defaultLanguage;
		/// <summary>
		/// Holds the theme's module path segments. The number of segments sets how many "../" steps
		/// a font URL needs.
		/// </summary>
		List<string> themeModule;

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (path == "/")
			{
				var appDataManager = MainServices.AppDataManager;
				webBackendDirectory = appDataManager.WebBackendDirectory;
				targetProjectDirectory = appDataManager.TargetProjectDirectory;
				defaultLanguage = appDataManager.DefaultLanguage;

				ThemeMetadata md = RootNode as ThemeMetadata;
				themeModule = md.Module;
			}
			if (o is FontImport)
			{
				FontImport fontImport = o as FontImport;
				var directoryAssetsFonts = Path.Combine(targetProjectDirectory, "src", "assets", "fonts");
				string sTargetFileName = Path.Combine(directoryAssetsFonts, fontImport.FileName);
				Directory.CreateDirectory(directoryAssetsFonts);
				try
				{
					// The copy overwrites any existing file. If the gxmetadata source fails, the
					// Resources folder for the default language is tried. A second failure is
					// ignored.
					File.Copy(Path.Combine(webBackendDirectory, "gxmetadata", fontImport.FileName), sTargetFileName, true);
				}
				catch
				{
					try
					{
						File.Copy(Path.Combine(webBackendDirectory, "Resources", defaultLanguage, fontImport.FileName), sTargetFileName, true);
					}
					catch
					{
					}
				}
				// The URL goes up one level plus one level per module segment. For example, Module
				// ["a","b"] with file "x.woff" gives "../../../assets/fonts/x.woff".
				fontImport.FileName = "../" + string.Join("", themeModule.Select(x => "../").ToArray()) + "assets/fonts/" + fontImport.FileName;
			}
			else if (o is RuleImport)
			{
				RuleImport ruleImport = o as RuleImport;
				// Only GxFile imports are copied, and their Location keeps its original value.
				if (ruleImport.Type == "GxFile")
				{
					var directoryGxFiles = Path.Combine(targetProjectDirectory, "src", "sass", ".gx-file");
					string sTargetFileName = Path.Combine(directoryGxFiles, ruleImport.Location);
					Directory.CreateDirectory(directoryGxFiles);
					try
					{
						File.Copy(Path.Combine(webBackendDirectory, "gxmetadata", ruleImport.Location), sTargetFileName, true);
					}
					catch
					{
						try
						{
							File.Copy(Path.Combine(webBackendDirectory, "Resources", defaultLanguage, ruleImport.Location), sTargetFileName, true);
						}
						catch
						{
						}
					}
				}
			}
			else
			{
				ImageToken imgToken = o as ImageToken;
				if (imgToken != null)
				{
					// Without an image set, only the default image is prefixed; otherwise only the
					// set entries are. A "file" entry "a.png" becomes "^assets/resources/a.png",
					// while other types just get "^" in front.
					if (imgToken.ImageSet.Count == 0)
					{
						imgToken.ImageDefault.Url = string.Format("^{0}{1}", imgToken.ImageDefault.Type == "file" ? "assets/resources/" : "", imgToken.ImageDefault.Url);
					}
					else
					{
						imgToken.ImageSet.ForEach(image =>
						{
							image.Url = string.Format("^{0}{1}", image.Type == "file" ? "assets/resources/" : "", image.Url);
						});
					}
				}
				else
				{
					FileToken fileToken = o as FileToken;
					if (fileToken != null)
					{
						var directoryAssetsFiles = Path.Combine(targetProjectDirectory, "src", "assets", "files");
						string sTargetFileName = Path.Combine(directoryAssetsFiles, fileToken.FileName);
						Directory.CreateDirectory(directoryAssetsFiles);
						try
						{
							File.Copy(Path.Combine(webBackendDirectory, "gxmetadata", fileToken.FileName), sTargetFileName, true);
						}
						catch
						{
							try
							{
								File.Copy(Path.Combine(webBackendDirectory, "Resources", defaultLanguage, fileToken.FileName), sTargetFileName, true);
							}
							catch
							{
							}
						}

						// The location is set whether or not either copy succeeded.
						fileToken.Location = "assets/files/" + fileToken.FileName;
					}
				}
			}
			return false;
		}
	}
}
