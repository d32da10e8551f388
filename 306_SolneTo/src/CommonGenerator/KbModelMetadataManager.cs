/*
 * Builds a KBModelMetadata from the main object's configuration and the smart-device data, and
 * returns it wrapped in a GeneratorMetadata named after sdata.Name; offline main objects yield
 * null. Scalar settings are copied first. Other managers then fill the same md object: paths, main
 * objects, user controls, languages, themes, files and layout variants. Order matters.
 * SetupMainObject reads md.NavigationStyle, which SetupLayoutVariants sets, and it searches the
 * panels that LoadMainObjects added. The security block resolves its routing paths from those same
 * panels.
 */
using Jalnora.Architecture.Interfaces;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;

namespace CommonGenerator
{
	public class KbModelMetadataManager
	{
		/// <summary>
		/// Load the KB Model Metadata.
		/// </summary>
		/// <param name="sdata">The SD data.</param>
		/// <param name="main">The main data.</param>
		/// <param name="context">The context.</param>
		public static ITransformable LoadKBModel(ISmartDevicesData sdata, IMainData main, System.Collections.Generic.IDictionary<string, object> context, GeneratorConstants generatorConstants)
		{
			// Filled through the ref argument of LoadMainObjects with the main or master-panel
			// object found while loading panels.
			IMetadataKBObject mainKBObject = null;
			// Offline main objects get no model metadata, so callers receive null instead of a
			// GeneratorMetadata.
			if (main.IsOffline)
				return null;

			//Load Metadata
			KBModelMetadata md = new KBModelMetadata();

			string masterPanelName = main.MasterPanelQualifiedName;
			string generationMode = main.GetConfigProperty<string>(generatorConstants.GenerationModePropertyName);
			string deployTargetName = main.GetConfigProperty<string>(generatorConstants.RunTargetPropertyName);
			string servicesUrlType = main.GetConfigProperty<string>(generatorConstants.ServicesUrlTypePropertyName);
			string runCommand = main.GetConfigProperty<string>(generatorConstants.RunCommandPropertyName);
			// Any generation mode other than exactly "Distribution" sets DeveloperMode, so this
			// flag and DistributionMode are set as opposites.
			bool developerMode = main.GetConfigProperty<string>(generatorConstants.GenerationModePropertyName) != "Distribution";
			bool distributionMode = main.GetConfigProperty<string>(generatorConstants.GenerationModePropertyName) == "Distribution";

			md.ServicesUrlType = servicesUrlType;
			md.GenerationMode = generationMode;
			md.DeveloperMode = developerMode;
			md.DistributionMode = distributionMode;
			md.RunCommand = runCommand;
			md.DeployTargetName = deployTargetName;
			// Only a run target named exactly "LOCAL" turns the dev server off; any other name
			// sets UseDevServer.
			md.UseDevServer = deployTargetName != "LOCAL";

			// Falls back to the app name only when AppTitle is null; an empty title is kept as it
			// is.
			md.Title = main.AppTitle ?? sdata.AppName;
			md.PackageName = sdata.AppName;
			md.Version = sdata.GenexusIDEVersion;
			md.IsMainPlatform = main.IsMainPlatform;

			md.ApplicationVersionCode = main.WebFrontendVersionCode;
			md.ApplicationVersionName = main.WebFrontendVersionName;

			md.DefaultLanguage = sdata.DefaultLanguage;
			// For example, "Spanish" gives "es"; see GetLanguageCode for the fallback.
			md.DefaultLanguageCode = GetLanguageCode(md.DefaultLanguage);

			// An empty theme name is stored as null, so the `??` in SetupLayoutVariants treats it
			// as absent when no layout supplies a theme.
			md.DefaultThemeId = string.IsNullOrEmpty(main.DefaultThemeQualifiedName) ? null : (main.DefaultThemeQualifiedName);
			// The last argument joins three parts with backslashes; for example, a main FullName
			// "Mod.Main" ends the path in "Mod_Main".
			UrlAndPathMetadataManager.SetUrlAndPaths(md,
				sdata.TargetUrl,
				servicesUrlType,
				deployTargetName,
				distributionMode,
				sdata.WebTargetFullPath,
				$@"{sdata.MobileTargetFullPath}\{generatorConstants.GeneratorDirectory}\{MetadataManagerHelpers.GetMainFolderName(main.FullName)}");
			// Only the "idWebFrontendProgressive" frontend fills the webapp fields; any other
			// frontend gets just WebappName, taken from AppTitle.
			md.IsWebapp = main.WebFrontendApplication == "idWebFrontendProgressive";
			if (md.IsWebapp)
			{
				md.WebappName = main.WebFrontendApplicationName;
				md.WebappShortname = main.WebFrontendApplicationShortName;
				md.WebappDescription = main.WebFrontendApplicationDescription;
				md.WebappBackgroundColor = main.WebFrontendBackgroundColor;
				md.WebappThemeColor = main.WebFrontendThemeColor;
				// Unknown display ids become null here.
				md.WebappDisplay = displayId2Display(main.WebFrontendDisplay);
				md.WebappIcon = main.WebFrontendApplicationIcon;
			}
			else
			{
				md.WebappName = main.AppTitle;
			}
			// Must run before SetupMainObject, SetupMasterPanel and the security lookups, because
			// they all search md.Panels.
			MainObjectsMetadataManager.LoadMainObjects(md, main, sdata, masterPanelName, ref mainKBObject);

			if (main.AnalyticsProvider == "GOOGLE_ANALYTICS_PROVIDER")
			{
				md.UseGoogleAnalytics = true;
				md.GoogleAnalyticsTrackerId = main.GoogleAnalyticsTrackerId;
			}

			if (main.InstallGoogleTagManagerSupport)
			{
				md.InstallGoogleTagManagerSupport = true;
				md.GoogleTagManagerContainerId = main.WebFrontendApplicationGoogleTagManagerContainerId;
			} 

			// Any provider value other than the exact "None" id turns observability on and copies
			// the provider and key.
			if (main.WebFrontendObservabilityProvider != "idWebFrontendObservabilityProvider_None")
			{
				md.ObservabilityEnabled = true;
				md.ObservabilityProvider = main.WebFrontendObservabilityProvider;
				md.ObservabilityProviderKey = main.WebFrontendObservabilityProviderKey;
			}

			UserControlMetadataManager.LoadUserControls(md, main, sdata.MetadataLocation);

			LanguageMetadataManager.LoadLanguages(md, sdata.MetadataLocation);
			md.ConvertTimeFromUTC = sdata.ConvertTimeFromUTC;
			ThemesMetadataManager.LoadThemesAndImages(md, main, sdata.MetadataLocation);
			FilesMetadataManager.LoadFiles(md, sdata.MetadataLocation);

			LayoutVariantsMetadataManager.SetupLayoutVariants(md, main, generatorConstants);
			// Relies on md.NavigationStyle, which SetupLayoutVariants has just set.
			MainObjectsMetadataManager.SetupMainObject(md, main, md.NavigationStyle);
			MainObjectsMetadataManager.SetupMasterPanel(md, masterPanelName);

			if (main.IsEnabledIntegratedSecurity)
			{
				// Each object path comes from the first panel whose Name equals the configured
				// object name; when no panel matches, `?.` leaves that path null.
				md.Security = new ModelSecurity
				{
					ClientId = main.SecurityClientId,
					ClientSecret = main.SecurityClientSecret,
					LoginObject = md.Panels.Find(panel => panel.Name == main.LoginObjectForSd)?.RoutingPath,
					ChangePasswordObject = md.Panels.Find(panel => panel.Name == main.ChangePasswordObjectForSd)?.RoutingPath,
					NotAuthorizedObject = md.Panels.Find(panel => panel.Name == main.NotAuthorizedObjectForSd)?.RoutingPath,
					IsEnabledAnonymousUser = main.IsEnabledAnonymousUser
				};
			}
			else
			{
				md.Security = null;
			}

			return new Jalnora.Generators.Metadata.GeneratorMetadata<KBModelMetadata>(md, sdata.Name);
		}

		/// <summary>
		/// Maps display ids to lowercase display names; for example, "idMinimalUI" gives
		/// "minimal-ui". Any other id gives null.
		/// </summary>
		private static string displayId2Display(string webFrontendDisplay)
		{
			switch (webFrontendDisplay)
			{
				case "idStandalone":
					return "standalone";

				case "idFullscreen":
					return "fullscreen";

				case "idMinimalUI":
					return "minimal-ui";

				case "idBrowser":
					return "browser";

				default:
					return null;
			}
		}

		/// <summary>
		/// Maps six language names to two-letter codes. Any other name, English included, falls to
		/// the default "en".
		/// </summary>
		private static string GetLanguageCode(string language)
		{
			string lang;
			switch (language)
			{
				case "Spanish": lang = "es"; break;
				case "Portuguese": lang = "pt"; break;
				case "Chinese": lang = "zh"; break;
				case "Japanese": lang = "ja"; break;
				case "German": lang = "de"; break;
				case "Italian": lang = "it"; break;
				default: lang = "en"; break;
			}
			return lang;
		}
	}
}
