/*
 * Defines the generator's simple status, config and platform holders, and three static loaders
 * that fill a shared KBModelMetadata. ThemesMetadataManager adds the themes from IMainData that
 * the metadata lacks, then reads one image JSON file per theme and application language.
 * UrlAndPathMetadataManager works out the host-relative URL and the services URL from one target
 * URL. UserControlMetadataManager keeps only user controls that have a metadata file, adds each
 * with its properties and public methods, and merges their package, command, import, bootstrap and
 * style needs into the metadata's global lists. Each loader only appends to md, so calling one
 * twice adds more entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Web.Generator.Services;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Architecture.Interfaces;
using Jalnora.Generators.Extensions;
using System.IO;
using Jalnora.Generators.Metadata.GXPanel.Moduleano.GXPanel0010;
using Jalnora.Generators.Metadata.KB.Images;
using Newtonsoft.Json;
using Jalnora.Generators.Metadata.GXExternalObject.Moduleano.Exoprompt0022;
using Jalnora.Generators.Metadata.SDTransaction.BC;
using Jalnora.Generators.Metadata.CallableObject;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using CommonGenerator;

namespace CommonGenerator
{
	/// <summary>
	/// A settable generation flag and status message, with no check tying the two together.
	/// </summary>
	public class GeneratorExtensionStatus : IGeneratorExtensionStatus
	{
		public bool CanGenerate
		{
			get;
			set;
		}

		public string StatusText
		{
			get;
			set;
		}
	}

	public class ConfigInfo : IConfigInfo
	{
		public Dictionary<string, string> Property { get; set; } = new Dictionary<string, string>();
		/// <summary>
		/// Every requested name becomes a key with a null value, so callers must treat null as "not
		/// loaded yet"; a name listed twice becomes one key because the indexer overwrites.
		/// </summary>
		public ConfigInfo(string[] propertiesToLoad)
		{
			foreach (var property in propertiesToLoad)
				this.Property[property] = null;
		}
	}

	public class PlatformInfo : IPlatformInfo
	{
		public string Name { get; set; }

		public PlatformInfo(string name)
		{
			this.Name = name;
		}
	}

	public class ThemesMetadataManager
	{
		/// <summary>
		/// Themes must be merged before images are read, because the image loop walks md.Themes and
		/// needs the newly added entries.
		/// </summary>
		public static void LoadThemesAndImages(KBModelMetadata md, IMainData main, string metadataLocation)
		{
			foreach (var thm in main.GetThemes())
			{
				// Themes are matched by Name, not by Id, so an existing theme with the same name
				// blocks the add even when its qualified name differs.
				var theme = md.Themes.Find(x => x.Name == thm.Name);
				if (theme == null)
					md.Themes.Add(new ThemeObject
					{
						Id = thm.QualifiedNameString,
						Name = thm.Name,
						Module = thm.QualifiedNameString.ModuleList(),
						ProjectPath = CommonMetadataManager.GetThemeProjectPath(thm)
					});
			}

			// This loop covers every theme in md, including those that were there before this
			// call.
			foreach (var theme in md.Themes)
			{
				string themeId = theme.Id;
				// Dots in the theme Id become underscores in the file name: theme "Mod.Dark" with
				// language "English" reads Images_English_Mod_Dark.json.
				string fileThemeId = theme.Id.Replace('.', '_');

				foreach (ApplicationLanguage lang in md.ApplicationLanguages)
				{
					var images = Jalnora.Generators.Tools.Metadata.Load<ResourceImages>(Path.Combine(metadataLocation, string.Format("Images_{0}_{1}.json", lang.Name, fileThemeId)));
					// When Load gives null for a theme and language, that pair adds no images and
					// no error is raised.
					if (images != null)
					{
						foreach (ResourceImage image in images.Images)
						{
							// Images are appended with no duplicate check, and names are
							// lowercased.
							md.Images.Add(new KBImageObject
							{
								Name = image.Name.ToLower(),
								Uri = image.Location,
								Type = image.Type,
								Density = image.Density,
								Theme = themeId,
								Language = lang.Name,
								ColorScheme = image.Options.ContainsKey("color-scheme")? image.Options["color-scheme"] : "",
								Options = image.Options
								.Where(pair => pair.Key != "color-scheme")
								.ToDictionary(pair => pair.Key, pair => pair.Value)
							});

						}
					}
				}
			}
		}
	}

	public class UrlAndPathMetadataManager
	{
		/// <summary>
		/// HostRelativeUrl and ServicesUrl are both derived from targetUrl; the two directories are
		/// stored as given.
		/// </summary>
		public static void SetUrlAndPaths(KBModelMetadata md,
		string targetUrl
		, string servicesUrlType
		, string deployTargetName
		, bool distributionMode
		, string webBackendDirectory
		, string targetProjectDirectory)
		{
			md.TargetHostUrl = targetUrl;
			md.HostRelativeUrl = getHostRelativeUrl(targetUrl);
			md.ServicesUrl = getServiceUrl(targetUrl, servicesUrlType, deployTargetName, distributionMode);
			md.WebBackendDirectory = webBackendDirectory;
			md.TargetProjectDirectory = targetProjectDirectory;
		}

		public static string getServiceUrl(string targetUrl, string servicesUrlType, string deployTargetName, bool distributionMode)
		{
			// A relative services URL is used outside distribution mode, for the "DEVSERVER"
			// target, or when the type is "HoastRelative"; otherwise the full targetUrl is
			// returned unchanged.
			var relativeUrlConfiguration = servicesUrlType == "HoastRelative";
			if (!distributionMode || deployTargetName == "DEVSERVER" || relativeUrlConfiguration)
			{
				var relativeUrl = getHostRelativeUrl(targetUrl);
				// The bare "/" is returned as is; any other path is wrapped in slashes, so
				// "app/sub" becomes "/app/sub/".
				if (relativeUrl == "/")
					return "/";
				else
					return "/" + relativeUrl + "/";
			}
			else
				return targetUrl;
		}


		/// <summary>
		/// Returns the path after the host without leading or trailing slash, or "/" when there is
		/// none. With "server:8080/app/sub/" after the scheme separator, the trailing slash is cut,
		/// the first '/' follows the host, and "app/sub" results. No scheme separator, or no path,
		/// gives "/".
		/// </summary>
		private static string getHostRelativeUrl(string fullUrl)
		{
			string relativeUrl = fullUrl;
			int index = relativeUrl.IndexOf("://");
			if (index == -1)
				return "/";
			relativeUrl = relativeUrl.Substring(index + 3);
			if (relativeUrl.EndsWith("/"))
				relativeUrl = relativeUrl.Substring(0, relativeUrl.Length - 1);
			index = relativeUrl.IndexOf('/');
			if (index == -1)
				return "/";
			return relativeUrl.Substring(index + 1, relativeUrl.Length - index - 1);
		}
	}

	public class UserControlMetadataManager
	{
		public static void LoadUserControls(KBModelMetadata md, IMainData main, string metadataLocation)
		{
			foreach (IMetadataKBObject uc in main.GetUserControls())
			{
				string sUCMetadataPath = Path.Combine(metadataLocation, string.Format("{0}.uc.json", uc.QualifiedNameString));
				// A user control is processed only when a file named after its qualified name plus
				// ".uc.json" exists in the metadata location.
				if (!IsUsedInMain(metadataLocation, uc.QualifiedNameString))
					continue;

				// Name, Id and FullName all come from the same GetId result, each transformed a
				// step further.
				var ucObject = new KBUserControl
				{
					Name = CommonMetadataManager.GetId(uc),
					Id = CommonMetadataManager.GetId(uc).FullName(),
					FullName = CommonMetadataManager.GetId(uc).FullName().TypeToObjectName(),
					FileName = uc.Name.OnlyName(),
					ProjectPath = CommonMetadataManager.GetPanelProjectPath(uc),
					Type = uc.TypeName
				};
				// Members are read from a file named from the metadata module and the plain name,
				// and LoadDependencies reads that file again.
				LoadUserControlMembers(ucObject, uc, metadataLocation);
				md.UserControls.Add(ucObject);
				LoadDependencies(md, uc, metadataLocation);

			}
		}

		private static void LoadUserControlMembers(KBUserControl mo, IMetadataKBObject uc, string metadataLocation)
		{
			Jalnora.Generators.Metadata.UC.Common.UserControlMetadata ucData =  Jalnora.Generators.Tools.Metadata.Load<Jalnora.Generators.Metadata.UC.Common.UserControlMetadata>(
				Path.Combine(metadataLocation, string.Format("{0}{1}.uc.json", CommonMetadataManager.GetMetadataModule(uc), uc.Name)));
			foreach (Jalnora.Generators.Metadata.UC.Common.UserControlProperty property in ucData.Properties)
			{
				mo.Properties.Add(new KBUserControlProperty { Name = property.Name });
			}
			foreach (Jalnora.Generators.Metadata.UC.Common.UserControlMethod method in ucData.Methods.Public)
			{
				// Only public methods are copied, and every one is marked not async.
				mo.Methods.Add(new KBUserControlMethod { Name = method.Name, IsAsync = false });
			}
		}

		private static bool IsUsedInMain(string metadataLocation, string qualifiedNameString)
		{
			string sUCMetadataPath = Path.Combine(metadataLocation, string.Format("{0}.uc.json", qualifiedNameString));
			return File.Exists(sUCMetadataPath);
		}
		private static void LoadDependencies(KBModelMetadata md, IMetadataKBObject uc, string metadataLocation)
		{

			Jalnora.Generators.Metadata.UC.Common.UserControlMetadata ucData =  Jalnora.Generators.Tools.Metadata.Load<Jalnora.Generators.Metadata.UC.Common.UserControlMetadata>(
				Path.Combine(metadataLocation, string.Format("{0}{1}.uc.json", CommonMetadataManager.GetMetadataModule(uc), uc.Name)));
			foreach (Jalnora.Generators.Metadata.UC.Common.UserControlDependency ucDependency in ucData.Dependencies)
			{
				// The same name predicate checks both dependency lists, but each list is checked
				// only against itself, so one name can appear in both.
				Predicate<IKBModelDependency> predicate = new Predicate<IKBModelDependency>(delegate (IKBModelDependency kbDep) { return kbDep.Name == ucDependency.Name; });
				// Schematic dependencies become an install command instead of a versioned package
				// entry.
				if (ucDependency.AngularSchematics)
				{
					//schematic dependency
					if (md.CommandDependencies.Find(predicate) == null)
					{
						md.CommandDependencies.Add(new KBModelCommandDependency
						{
							Name = ucDependency.Name,
							Command = ucDependency.AngularSchematics ? "ng add " + ucDependency.Name + " --defaults --skip-confirmation" : ""
						});
					}
				}
				else
				{
					// Packages whose names contain "@elderen/chameleon" are never added as
					// package dependencies.
					if (md.PackageDependencies.Find(predicate) == null && !ucDependency.Name.Contains("@elderen/chameleon"))
					{
						md.PackageDependencies.Add(new KBModelPackageDependency
						{
							Name = ucDependency.Name,
							Version = ucDependency.Version
						});
					}
				}
			}

			foreach (Jalnora.Generators.Metadata.UC.Common.UserControlImport ucImport in ucData.Imports)
			{
				// The location is compared case-insensitively; any value other than "module" or
				// "main" adds nothing.
				if (ucImport.AngularLocation.ToLower() == "module")
				{
					// A module import is skipped when an existing entry's Modules equals it under
					// ==.
					if (md.UserControlsGlobalImports.Find(i => i.Modules == ucImport.AngularModuleImports) == null)
					{
						md.UserControlsGlobalImports.Add(new KBModelGlobalImports
						{
							Source = ucImport.Source,
							Modules = ucImport.AngularModuleImports
						});
					}
				}
				else if (ucImport.AngularLocation.ToLower() == "main")
				{
					// Bootstrap entries are deduplicated by loader, and sources containing
					// "@elderen/chameleon" are excluded as for packages.
					if (md.UserControlsBootstrapping.Find(i => i.Loader == ucImport.AngularBootstrapLoader) == null && !ucImport.Source.Contains("@elderen/chameleon"))
					{
						md.UserControlsBootstrapping.Add(new KBModelBootstrap
						{
							Import = ucImport.Source,
							Loader = ucImport.AngularBootstrapLoader
						});
					}
				}
			}
			// Each style is added once, in the order first seen across all user controls.
			foreach (string style in ucData.Styles)
			{
				if (!md.UserControlsGlobalStyles.Contains(style))
				{
					md.UserControlsGlobalStyles.Add(style);
				}
			}
		}
	}
}
