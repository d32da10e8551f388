/*
 * Builds the property-resolver registry for this pattern's settings. A single constructor fills
 * lookup tables inherited from ResolverFactoryBase, each keyed by a property-name string.
 * m_BasicResolvers gets one pattern-specific resolver per property. The custom valid, visible,
 * default, applicable and after-set tables hold extra resolvers for a subset of those names, and
 * m_ContextResolver is set last. Many entries do not create an object but read one back from a
 * table by an earlier key, so several properties share one resolver instance. That reuse makes the
 * order of the Add calls matter: a key must be registered before any later line reads it back.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Valid;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

using Jalnora.Common;

using Jalnora.Common.Helpers.Structure;

using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Elderen.Common.Resolvers.Handlers;


namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Sealed factory whose work all happens at construction; the tables it fills are inherited and
	/// consumed outside this class. Keys are plain string literals, so their exact spelling,
	/// including mixed casing such as "caption", "iosDevices" and "idiosAPPVersionCode", is what
	/// ties each entry to a property. Nothing checks these strings at compile time. A typo
	/// registers a resolver under a name that nothing here reads back.
	/// </summary>
	public sealed class PATTERNPropertyResolverFactory : ResolverFactoryBase
	{

		/// <summary>
		/// Calls the base constructor before the body, and the body writes to and reads from the
		/// inherited tables from its first line on, so they must already exist when base() returns.
		/// The body creates each resolver object with new, apart from the one valid resolver built
		/// from a type name. Within one factory the same object is often stored under several keys,
		/// so any state such an object keeps is seen by all of those keys.
		/// </summary>
		public PATTERNPropertyResolverFactory() : base()
		{
			// The first few keys get only a basic resolver. A key that appears in several tables,
			// such as MasterPanel just below, has one entry per table, each found by the same
			// string.
			m_BasicResolvers.Add("DefaultVersion", new PATTERNDefaultVersionResolver());
			m_BasicResolvers.Add("IsMaster", new PATTERNIsMasterResolver());
			m_BasicResolvers.Add("IsMain", new PATTERNIsMainResolver());
			// MasterPanel is the first key with entries in two tables. Its basic resolver is made
			// with new, while its valid resolver, added just below, is the only object in this
			// constructor built from a type name rather than a constructor call.
			m_BasicResolvers.Add("MasterPanel", new PATTERNMasterPanelResolver());
			// The valid resolver for MasterPanel is created from an assembly-qualified type name
			// through TypeLoader and Activator, not with new. Renaming that class, moving its
			// namespace or changing its assembly identity is therefore not caught at compile time.
			// It only surfaces when this constructor runs. The created object must implement
			// Jalnora.Common.Properties.IValidResolver, or the cast throws here.
			m_CustomValidResolver.Add("MasterPanel", (Jalnora.Common.Properties.IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Patterns.WorkWithDevices.Resolvers.MasterPanelValidResolver, Jalnora.Patterns.WorkWithDevices, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Entries are grouped by property, not by table, and a key's basic entry may come
			// before or after its custom ones. The order between tables carries no meaning,
			// because each Add writes a different table. The order only matters where a later line
			// reads an entry back by key.
			m_BasicResolvers.Add("GENERATE_OPEN_API", new PATTERNGENERATE_OPEN_APIResolver());
			m_BasicResolvers.Add("Signatures", new PATTERNSignaturesResolver());
			// This IsSDPanelVisibleResolver is the one visible object later read back for
			// IsUserPrompt, PMPTAssocTable, caption, showApplicationBars, applicationBarsClass,
			// dataSelector, dataSelectorParameters and autoRefreshTime. Swapping its class here
			// therefore changes the visibility rule of all nine keys at once. It must stay
			// registered under IsPrompt before any of those reads run.
			m_CustomVisibleResolver.Add("IsPrompt", new Jalnora.Elderen.Common.Resolvers.IsSDPanelVisibleResolver());
			m_BasicResolvers.Add("IsPrompt", new PATTERNIsPromptResolver());
			m_BasicResolvers.Add("IsUserPrompt", new PATTERNIsUserPromptResolver());
			// The indexer read fetches the object stored under IsPrompt two lines up instead of
			// creating another, so IsUserPrompt and IsPrompt hold the same instance. Moving this
			// line above the IsPrompt registration would make the lookup run before that key
			// exists.
			m_CustomVisibleResolver.Add("IsUserPrompt", m_CustomVisibleResolver["IsPrompt"]);
			m_BasicResolvers.Add("PMPTAssocTable", new PATTERNPMPTAssocTableResolver());
			m_CustomVisibleResolver.Add("PMPTAssocTable", m_CustomVisibleResolver["IsPrompt"]);
			// caption takes the shared prompt visibility plus a default of its own. That
			// SDPanelCaptionDefaultResolver is later reused as the default for the web-frontend
			// application name and short name. All three keys therefore use one default object.
			m_CustomVisibleResolver.Add("caption", m_CustomVisibleResolver["IsPrompt"]);
			m_CustomDefaultResolver.Add("caption", new SDPanelCaptionDefaultResolver());
			m_BasicResolvers.Add("caption", new PATTERNcaptionResolver());
			// AUTO_REFRESH and the later autoRefreshTime are separate keys with separate basic
			// resolvers. Only autoRefreshTime takes the shared IsPrompt visibility; AUTO_REFRESH
			// instead gets its own AutomaticRefreshDefaultResolver.
			m_CustomDefaultResolver.Add("AUTO_REFRESH", new AutomaticRefreshDefaultResolver());
			m_BasicResolvers.Add("AUTO_REFRESH", new PATTERNAUTO_REFRESHResolver());
			m_BasicResolvers.Add("idConnectivitySupport", new PATTERNidConnectivitySupportResolver());
			m_CustomDefaultResolver.Add("idConnectivitySupport", new ConnectivitySupportDefaultResolver());
			m_BasicResolvers.Add("DeepLinkName", new PATTERNDeepLinkNameResolver());
			// DeepLinkName gets its own IsSDPanelOrDashboardVisibleResolver rather than the
			// IsPrompt instance. Its visibility rule is therefore separate from the prompt-only
			// keys, and changing one does not affect the other.
			m_CustomVisibleResolver.Add("DeepLinkName", new IsSDPanelOrDashboardVisibleResolver());
			m_BasicResolvers.Add("AppTitle", new PATTERNAppTitleResolver());
			m_BasicResolvers.Add("idSDAdditionalyReferences", new PATTERNidSDAdditionalyReferencesResolver());
			// This FromSDGeneratorDefaultResolver is read back as the default for eleven later
			// keys. They include CompilationMode, the four keystore and key keys, two maps keys, a
			// video API key and the three minimum-deployment-target keys. Counting this key,
			// twelve properties share the one instance.
			m_CustomDefaultResolver.Add("idSDAdditionalyReferences", new FromSDGeneratorDefaultResolver());
			m_BasicResolvers.Add("idAppShortcuts", new PATTERNidAppShortcutsResolver());
			m_BasicResolvers.Add("idNotificationSettingsPanel", new PATTERNidNotificationSettingsPanelResolver());
			m_BasicResolvers.Add("idPlatformOverrides", new PATTERNidPlatformOverridesResolver());
			m_BasicResolvers.Add("DefaultLayoutOrientation", new PATTERNDefaultLayoutOrientationResolver());
			m_BasicResolvers.Add("AndroidBaseStyle", new PATTERNAndroidBaseStyleResolver());
			m_BasicResolvers.Add("idEnablePreferredColorScheme", new PATTERNidEnablePreferredColorSchemeResolver());
			m_BasicResolvers.Add("AppEnableAds", new PATTERNAppEnableAdsResolver());
			m_BasicResolvers.Add("DeepLinkBaseURL", new PATTERNDeepLinkBaseURLResolver());
			m_BasicResolvers.Add("GoogleCastReceiverAppId", new PATTERNGoogleCastReceiverAppIdResolver());
			m_BasicResolvers.Add("idBingMapsKey", new PATTERNidBingMapsKeyResolver());
			// The WindowsGeneratorVisibleResolver made for this maps-key entry is read back for
			// nineteen later keys. These are the Windows version code and name, tileObject, the
			// Windows logo, tile, title and splash keys, the base style, the voice-assistant key
			// and the two WNS keys. Removing or renaming this entry breaks every one of those
			// reads.
			m_CustomVisibleResolver.Add("idBingMapsKey", new WindowsGeneratorVisibleResolver());
			m_BasicResolvers.Add("idObfuscateApplication", new PATTERNidObfuscateApplicationResolver());
			m_BasicResolvers.Add("EnableTestMode", new PATTERNEnableTestModeResolver());
			m_BasicResolvers.Add("HasAssociatedUITests", new PATTERNHasAssociatedUITestsResolver());
			m_CustomDefaultResolver.Add("HasAssociatedUITests", new SDHasAssociatedUITestsDefaultResolver());
			m_BasicResolvers.Add("EnableNotifications", new PATTERNEnableNotificationsResolver());
			m_BasicResolvers.Add("EnableAnalytics", new PATTERNEnableAnalyticsResolver());
			m_BasicResolvers.Add("ANALYTICS_PROVIDER", new PATTERNANALYTICS_PROVIDERResolver());
			// The analytics provider is one of the keys that pair a basic resolver with a custom
			// default and nothing else. The SDAnalyticsProviderDefaultResolver is not reused under
			// any other key.
			m_CustomDefaultResolver.Add("ANALYTICS_PROVIDER", new SDAnalyticsProviderDefaultResolver());
			m_BasicResolvers.Add("AppAdsProvider", new PATTERNAppAdsProviderResolver());
			m_BasicResolvers.Add("REMOTECONFIG_PROVIDER", new PATTERNREMOTECONFIG_PROVIDERResolver());
			m_BasicResolvers.Add("EnableLogging", new PATTERNEnableLoggingResolver());
			m_BasicResolvers.Add("Synchronizer", new PATTERNSynchronizerResolver());
			m_BasicResolvers.Add("directionsServiceRequest", new PATTERNdirectionsServiceRequestResolver());
			// directionsServiceRequest gets both a custom default and a custom valid resolver.
			// Each is a new object used only by this key.
			m_CustomDefaultResolver.Add("directionsServiceRequest", new SDDirectionsServiceRequestDefaultResolver());
			m_CustomValidResolver.Add("directionsServiceRequest", new SDDirectionsServiceRequestValidResolver());
			m_BasicResolvers.Add("HuaweiPackageName", new PATTERNHuaweiPackageNameResolver());
			// The default and valid resolvers created for this package-name key are read back
			// later for AndroidPackageName. Both package-name keys therefore share one
			// AndroidPackageNameDefaultResolver and one AndroidPackageNameValidResolver.
			m_CustomDefaultResolver.Add("HuaweiPackageName", new AndroidPackageNameDefaultResolver());
			m_CustomValidResolver.Add("HuaweiPackageName", new AndroidPackageNameValidResolver());
			m_BasicResolvers.Add("UseHuaweiAnalytics", new PATTERNUseHuaweiAnalyticsResolver());
			m_BasicResolvers.Add("UseHuaweiNotifications", new PATTERNUseHuaweiNotificationsResolver());
			m_BasicResolvers.Add("UseHuaweiInAppBilling", new PATTERNUseHuaweiInAppBillingResolver());
			m_BasicResolvers.Add("HuaweiInAppPublicKey", new PATTERNHuaweiInAppPublicKeyResolver());
			// First after-set handler in the constructor. The same
			// TrimPropertyValueAfterSetHandler instance is read back a few lines down for the
			// services API key, so both keys run one shared handler object.
			m_AfterSetHandlersResolver.Add("HuaweiInAppPublicKey", new TrimPropertyValueAfterSetHandler());
			m_BasicResolvers.Add("UseHuaweiMaps", new PATTERNUseHuaweiMapsResolver());
			m_BasicResolvers.Add("HuaweiServicesApiKey", new PATTERNHuaweiServicesApiKeyResolver());
			m_AfterSetHandlersResolver.Add("HuaweiServicesApiKey", m_AfterSetHandlersResolver["HuaweiInAppPublicKey"]);
			m_BasicResolvers.Add("HuaweiServicesFile", new PATTERNHuaweiServicesFileResolver());
			m_BasicResolvers.Add("idAPPWebFrontendVersionCode", new PATTERNidAPPWebFrontendVersionCodeResolver());
			// The VersionCodeValidResolver created here is shared by three keys: this web-frontend
			// version code, idAPPAndroidVersionCode and idWindowsAPPVersionCode. The iOS version
			// keys use a different class, VersionCodeWithOptionalThirdDigitValidResolver.
			m_CustomValidResolver.Add("idAPPWebFrontendVersionCode", new VersionCodeValidResolver());
			m_BasicResolvers.Add("idAPPWebFrontendVersionName", new PATTERNidAPPWebFrontendVersionNameResolver());
			m_BasicResolvers.Add("idWebFrontendApplication", new PATTERNidWebFrontendApplicationResolver());
			m_BasicResolvers.Add("idInstallGoogleTagManagerSupport", new PATTERNidInstallGoogleTagManagerSupportResolver());
			m_BasicResolvers.Add("idWebFrontendApplicationGoogleTagManagerContainerId", new PATTERNidWebFrontendApplicationGoogleTagManagerContainerIdResolver());
			m_BasicResolvers.Add("idWebFrontendObservabilityProvider", new PATTERNidWebFrontendObservabilityProviderResolver());
			m_BasicResolvers.Add("idWebFrontendObservabilityProviderKey", new PATTERNidWebFrontendObservabilityProviderKeyResolver());
			m_BasicResolvers.Add("idWebFrontendApplicationName", new PATTERNidWebFrontendApplicationNameResolver());
			// Reads the caption default registered near the top. With the short-name line below,
			// caption, idWebFrontendApplicationName and idWebFrontendApplicationShortName all
			// resolve their default through one SDPanelCaptionDefaultResolver object.
			m_CustomDefaultResolver.Add("idWebFrontendApplicationName", m_CustomDefaultResolver["caption"]);
			m_BasicResolvers.Add("idWebFrontendApplicationShortName", new PATTERNidWebFrontendApplicationShortNameResolver());
			m_CustomDefaultResolver.Add("idWebFrontendApplicationShortName", m_CustomDefaultResolver["caption"]);
			m_BasicResolvers.Add("idWebFrontendApplicationDescription", new PATTERNidWebFrontendApplicationDescriptionResolver());
			m_BasicResolvers.Add("idWebFrontendDisplay", new PATTERNidWebFrontendDisplayResolver());
			m_BasicResolvers.Add("idWebFrontendBackgroundColor", new PATTERNidWebFrontendBackgroundColorResolver());
			m_BasicResolvers.Add("idWebFrontendThemeColor", new PATTERNidWebFrontendThemeColorResolver());
			m_BasicResolvers.Add("idWebFrontendApplicationIcon", new PATTERNidWebFrontendApplicationIconResolver());
			m_BasicResolvers.Add("idAPPAndroidVersionCode", new PATTERNidAPPAndroidVersionCodeResolver());
			// Reuses the web-frontend validator. That key must therefore be registered before this
			// line; here it is added sixteen lines earlier.
			m_CustomValidResolver.Add("idAPPAndroidVersionCode", m_CustomValidResolver["idAPPWebFrontendVersionCode"]);
			m_BasicResolvers.Add("idAPPAndroidVersionName", new PATTERNidAPPAndroidVersionNameResolver());
			m_BasicResolvers.Add("AndroidVersionUri", new PATTERNAndroidVersionUriResolver());
			m_BasicResolvers.Add("AndroidPackageName", new PATTERNAndroidPackageNameResolver());
			// Both reads depend on the earlier package-name key. AndroidPackageName creates no
			// default or valid object of its own and only points at those shared ones.
			m_CustomDefaultResolver.Add("AndroidPackageName", m_CustomDefaultResolver["HuaweiPackageName"]);
			m_CustomValidResolver.Add("AndroidPackageName", m_CustomValidResolver["HuaweiPackageName"]);
			m_BasicResolvers.Add("AndroidAppIcon", new PATTERNAndroidAppIconResolver());
			m_BasicResolvers.Add("AndroidNotificationIcon", new PATTERNAndroidNotificationIconResolver());
			m_BasicResolvers.Add("AndroidAppWelcomeImage", new PATTERNAndroidAppWelcomeImageResolver());
			m_BasicResolvers.Add("AndroidAppWelcomeImageLandscape", new PATTERNAndroidAppWelcomeImageLandscapeResolver());
			m_BasicResolvers.Add("AdMobPublisherId", new PATTERNAdMobPublisherIdResolver());
			m_BasicResolvers.Add("idAndroidMapsApi", new PATTERNidAndroidMapsApiResolver());
			// The maps API key, the key just below and the video API key all read their default
			// from idSDAdditionalyReferences. They get that instance, not a new object.
			m_CustomDefaultResolver.Add("idAndroidMapsApi", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("idAndroidMapsApiKey", new PATTERNidAndroidMapsApiKeyResolver());
			m_CustomDefaultResolver.Add("idAndroidMapsApiKey", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("AndroidYoutubeAPIKey", new PATTERNAndroidYoutubeAPIKeyResolver());
			m_CustomDefaultResolver.Add("AndroidYoutubeAPIKey", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("UseProximityAlerts", new PATTERNUseProximityAlertsResolver());
			m_BasicResolvers.Add("UsePdfReports", new PATTERNUsePdfReportsResolver());
			m_BasicResolvers.Add("UseGeographyDataTypes", new PATTERNUseGeographyDataTypesResolver());
			m_BasicResolvers.Add("UseBackgroundLocation", new PATTERNUseBackgroundLocationResolver());
			m_BasicResolvers.Add("InformationOnRequests", new PATTERNInformationOnRequestsResolver());
			m_BasicResolvers.Add("CompilationMode", new PATTERNCompilationModeResolver());
			m_CustomDefaultResolver.Add("CompilationMode", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("AndroidMultidexBuild", new PATTERNAndroidMultidexBuildResolver());
			m_BasicResolvers.Add("AppBundleOutput", new PATTERNAppBundleOutputResolver());
			// KEYSTORE_FILE gets its own FileExistValidResolver plus the shared FromSDGenerator
			// default. The alias, keystore-password and key-password keys that follow share that
			// default as well. Of those three, only idKeyAlias gets a validator,
			// AllowEmptyButNotWhiteSpacesValidResolver.
			m_BasicResolvers.Add("KEYSTORE_FILE", new PATTERNKEYSTORE_FILEResolver());
			m_CustomValidResolver.Add("KEYSTORE_FILE", new FileExistValidResolver());
			m_CustomDefaultResolver.Add("KEYSTORE_FILE", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("idKeyAlias", new PATTERNidKeyAliasResolver());
			m_CustomValidResolver.Add("idKeyAlias", new AllowEmptyButNotWhiteSpacesValidResolver());
			m_CustomDefaultResolver.Add("idKeyAlias", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("KEYSTORE_PASSWORD", new PATTERNKEYSTORE_PASSWORDResolver());
			m_CustomDefaultResolver.Add("KEYSTORE_PASSWORD", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("KEY_PASSWORD", new PATTERNKEY_PASSWORDResolver());
			m_CustomDefaultResolver.Add("KEY_PASSWORD", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_BasicResolvers.Add("idiosAPPVersionCode", new PATTERNidiosAPPVersionCodeResolver());
			// The version code and version name read back on the next line share one
			// VersionCodeWithOptionalThirdDigitValidResolver. The name is therefore checked by the
			// same validator object as the code, not by a validator of its own.
			m_CustomValidResolver.Add("idiosAPPVersionCode", new VersionCodeWithOptionalThirdDigitValidResolver());
			m_BasicResolvers.Add("idiosAPPVersionName", new PATTERNidiosAPPVersionNameResolver());
			m_CustomValidResolver.Add("idiosAPPVersionName", m_CustomValidResolver["idiosAPPVersionCode"]);
			m_BasicResolvers.Add("iOSVersionUri", new PATTERNiOSVersionUriResolver());
			m_BasicResolvers.Add("iOSBundleIdentifier", new PATTERNiOSBundleIdentifierResolver());
			// iOSBundleIdentifier gets a new valid resolver and a new default resolver. Neither is
			// read back for any other key.
			m_CustomValidResolver.Add("iOSBundleIdentifier", new BundleIdentifierValidResolver());
			m_CustomDefaultResolver.Add("iOSBundleIdentifier", new BundleIdentifierDefaultResolver());
			m_BasicResolvers.Add("iOSDevelopmentTeam", new PATTERNiOSDevelopmentTeamResolver());
			m_CustomValidResolver.Add("iOSDevelopmentTeam", new DevelopmentTeamIdValidResolver());
			m_BasicResolvers.Add("iosDevices", new PATTERNiosDevicesResolver());
			m_BasicResolvers.Add("idIOS_REQUIRED_XCODE_VERSION", new PATTERNidIOS_REQUIRED_XCODE_VERSIONResolver());
			// The required-version key has its own OneDigitVersionAutoCompleteAfterSetHandler and
			// its own RequiredXcodeVersionValidResolver. The deployment-target keys below use a
			// TwoDigitVersionAutoCompleteAfterSetHandler and a different validator.
			m_AfterSetHandlersResolver.Add("idIOS_REQUIRED_XCODE_VERSION", new OneDigitVersionAutoCompleteAfterSetHandler());
			m_CustomValidResolver.Add("idIOS_REQUIRED_XCODE_VERSION", new RequiredXcodeVersionValidResolver());
			m_BasicResolvers.Add("iOSEnableMergeableBinary", new PATTERNiOSEnableMergeableBinaryResolver());
			m_BasicResolvers.Add("idIOS_MINIMUM_DEPLOYMENT_TARGET", new PATTERNidIOS_MINIMUM_DEPLOYMENT_TARGETResolver());
			m_CustomDefaultResolver.Add("idIOS_MINIMUM_DEPLOYMENT_TARGET", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			// The iOS target fills three custom tables, and the tvOS and watchOS targets then read
			// the same default, after-set handler and validator back from it. Worked through,
			// idWATCHOS_MINIMUM_DEPLOYMENT_TARGET ends with four entries: a new basic resolver
			// plus three objects shared with both other targets. One of those three, the default,
			// is also shared with idSDAdditionalyReferences.
			m_AfterSetHandlersResolver.Add("idIOS_MINIMUM_DEPLOYMENT_TARGET", new TwoDigitVersionAutoCompleteAfterSetHandler());
			m_CustomValidResolver.Add("idIOS_MINIMUM_DEPLOYMENT_TARGET", new AppleMinimumDeploymentTargetValidResolver());
			m_BasicResolvers.Add("idtvOS_MINIMUM_DEPLOYMENT_TARGET", new PATTERNidtvOS_MINIMUM_DEPLOYMENT_TARGETResolver());
			m_CustomDefaultResolver.Add("idtvOS_MINIMUM_DEPLOYMENT_TARGET", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			// These reads require the iOS target's after-set and valid entries from the lines
			// above to be in place already.
			m_AfterSetHandlersResolver.Add("idtvOS_MINIMUM_DEPLOYMENT_TARGET", m_AfterSetHandlersResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			m_CustomValidResolver.Add("idtvOS_MINIMUM_DEPLOYMENT_TARGET", m_CustomValidResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			m_BasicResolvers.Add("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", new PATTERNidWATCHOS_MINIMUM_DEPLOYMENT_TARGETResolver());
			m_CustomDefaultResolver.Add("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", m_CustomDefaultResolver["idSDAdditionalyReferences"]);
			m_AfterSetHandlersResolver.Add("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", m_AfterSetHandlersResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			m_CustomValidResolver.Add("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", m_CustomValidResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			m_BasicResolvers.Add("iosWatch", new PATTERNiosWatchResolver());
			m_BasicResolvers.Add("iOSAppIcon", new PATTERNiOSAppIconResolver());
			m_BasicResolvers.Add("tvOSTopShelfImage", new PATTERNtvOSTopShelfImageResolver());
			m_BasicResolvers.Add("tvOSTopShelfWideImage", new PATTERNtvOSTopShelfWideImageResolver());
			m_BasicResolvers.Add("AppleLaunchScreenStoryboard", new PATTERNAppleLaunchScreenStoryboardResolver());
			// The SaveFileInKbAfterSetHandler created for the launch-screen storyboard is read
			// back later for iOScertificate. Both keys run the same handler instance.
			m_AfterSetHandlersResolver.Add("AppleLaunchScreenStoryboard", new SaveFileInKbAfterSetHandler());
			m_BasicResolvers.Add("iOSLaunchImage", new PATTERNiOSLaunchImageResolver());
			// This NotShownWhenDefaultVisibleResolver is read back by the twenty-one AppIcon,
			// AppWelcomeImage, AppBackgroundImage and idBACKIMAGE_2x keys that follow. Changing
			// this one entry changes the visibility of twenty-two image keys. iOSBackImage,
			// registered next, is not among them and has no visible entry.
			m_CustomVisibleResolver.Add("iOSLaunchImage", new NotShownWhenDefaultVisibleResolver());
			m_BasicResolvers.Add("iOSBackImage", new PATTERNiOSBackImageResolver());
			m_BasicResolvers.Add("AppleMapsApi", new PATTERNAppleMapsApiResolver());
			m_BasicResolvers.Add("AppleMapsApiKey", new PATTERNAppleMapsApiKeyResolver());
			m_BasicResolvers.Add("AppIcon", new PATTERNAppIconResolver());
			// From here each image line pairs a new basic resolver with the shared launch-image
			// visibility object, read back by key.
			m_CustomVisibleResolver.Add("AppIcon", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_IPhone4", new PATTERNAppIcon_IPhone4Resolver());
			m_CustomVisibleResolver.Add("AppIcon_IPhone4", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_IPad", new PATTERNAppIcon_IPadResolver());
			m_CustomVisibleResolver.Add("AppIcon_IPad", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_IPad3", new PATTERNAppIcon_IPad3Resolver());
			m_CustomVisibleResolver.Add("AppIcon_IPad3", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_ITunes", new PATTERNAppIcon_ITunesResolver());
			m_CustomVisibleResolver.Add("AppIcon_ITunes", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_ITunes_2x", new PATTERNAppIcon_ITunes_2xResolver());
			m_CustomVisibleResolver.Add("AppIcon_ITunes_2x", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_SearchResults", new PATTERNAppIcon_SearchResultsResolver());
			m_CustomVisibleResolver.Add("AppIcon_SearchResults", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_SearchResults_2x", new PATTERNAppIcon_SearchResults_2xResolver());
			m_CustomVisibleResolver.Add("AppIcon_SearchResults_2x", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_Settings", new PATTERNAppIcon_SettingsResolver());
			m_CustomVisibleResolver.Add("AppIcon_Settings", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppIcon_Settings_2x", new PATTERNAppIcon_Settings_2xResolver());
			m_CustomVisibleResolver.Add("AppIcon_Settings_2x", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppWelcomeImage", new PATTERNAppWelcomeImageResolver());
			m_CustomVisibleResolver.Add("AppWelcomeImage", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppWelcomeImageIphone4", new PATTERNAppWelcomeImageIphone4Resolver());
			m_CustomVisibleResolver.Add("AppWelcomeImageIphone4", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppWelcomeImageIphone5", new PATTERNAppWelcomeImageIphone5Resolver());
			m_CustomVisibleResolver.Add("AppWelcomeImageIphone5", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppWelcomeImage_IPad_Landscape", new PATTERNAppWelcomeImage_IPad_LandscapeResolver());
			m_CustomVisibleResolver.Add("AppWelcomeImage_IPad_Landscape", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppWelcomeImage_IPad3_Landscape", new PATTERNAppWelcomeImage_IPad3_LandscapeResolver());
			m_CustomVisibleResolver.Add("AppWelcomeImage_IPad3_Landscape", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppWelcomeImage_IPad_Portrait", new PATTERNAppWelcomeImage_IPad_PortraitResolver());
			m_CustomVisibleResolver.Add("AppWelcomeImage_IPad_Portrait", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppWelcomeImage_IPad3_Portrait", new PATTERNAppWelcomeImage_IPad3_PortraitResolver());
			m_CustomVisibleResolver.Add("AppWelcomeImage_IPad3_Portrait", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppBackgroundImage", new PATTERNAppBackgroundImageResolver());
			m_CustomVisibleResolver.Add("AppBackgroundImage", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("idBACKIMAGE_2x", new PATTERNidBACKIMAGE_2xResolver());
			m_CustomVisibleResolver.Add("idBACKIMAGE_2x", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppBackgroundImage_portrait", new PATTERNAppBackgroundImage_portraitResolver());
			m_CustomVisibleResolver.Add("AppBackgroundImage_portrait", m_CustomVisibleResolver["iOSLaunchImage"]);
			m_BasicResolvers.Add("AppBackgroundImage_portrait_2x", new PATTERNAppBackgroundImage_portrait_2xResolver());
			m_CustomVisibleResolver.Add("AppBackgroundImage_portrait_2x", m_CustomVisibleResolver["iOSLaunchImage"]);
			// The location-accuracy, query-scheme, background-mode, service and usage-description
			// keys from here on get only basic resolvers. None of them has an entry in any custom
			// table.
			m_BasicResolvers.Add("iOSReducedAccurayDefault", new PATTERNiOSReducedAccurayDefaultResolver());
			m_BasicResolvers.Add("iOSAppQueriesSchemes", new PATTERNiOSAppQueriesSchemesResolver());
			m_BasicResolvers.Add("iOSAppBackgroudModes", new PATTERNiOSAppBackgroudModesResolver());
			m_BasicResolvers.Add("iOSBonjourServices", new PATTERNiOSBonjourServicesResolver());
			m_BasicResolvers.Add("iOSAppleMusicUsageDescription", new PATTERNiOSAppleMusicUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSBluetoothPeripheralUsageDescription", new PATTERNiOSBluetoothPeripheralUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSCalendarsWriteOnlyAccessUsageDescription", new PATTERNiOSCalendarsWriteOnlyAccessUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSCalendarsFullAccessUsageDescription", new PATTERNiOSCalendarsFullAccessUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSCalendarsUsageDescription", new PATTERNiOSCalendarsUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSCameraUsageDescription", new PATTERNiOSCameraUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSContactsUsageDescription", new PATTERNiOSContactsUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSFaceIDUsageDescription", new PATTERNiOSFaceIDUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSHealthShareUsageDescription", new PATTERNiOSHealthShareUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSHealthUpdateUsageDescription", new PATTERNiOSHealthUpdateUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSHomeKitUsageDescription", new PATTERNiOSHomeKitUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSLocalNetworkUsageDescription", new PATTERNiOSLocalNetworkUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSLocationAlwaysUsage", new PATTERNiOSLocationAlwaysUsageResolver());
			m_BasicResolvers.Add("iOSLocationAlwaysAndWhenInUseUsage", new PATTERNiOSLocationAlwaysAndWhenInUseUsageResolver());
			m_BasicResolvers.Add("iOSLocationWhenInUseUsage", new PATTERNiOSLocationWhenInUseUsageResolver());
			m_BasicResolvers.Add("iOSTemporaryFullAccuracyUsages", new PATTERNiOSTemporaryFullAccuracyUsagesResolver());
			m_BasicResolvers.Add("iOSMicrophoneUsageDescription", new PATTERNiOSMicrophoneUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSMotionUsageDescription", new PATTERNiOSMotionUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSNFCReaderUsageDescription", new PATTERNiOSNFCReaderUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSPhotoLibraryAddUsageDescription", new PATTERNiOSPhotoLibraryAddUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSPhotoLibraryUsageDescription", new PATTERNiOSPhotoLibraryUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSRemindersUsageDescription", new PATTERNiOSRemindersUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSSiriUsageDescription", new PATTERNiOSSiriUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSSpeechRecognitionUsageDescription", new PATTERNiOSSpeechRecognitionUsageDescriptionResolver());
			m_BasicResolvers.Add("iOSUserTrackingUsageDescription", new PATTERNiOSUserTrackingUsageDescriptionResolver());
			m_BasicResolvers.Add("tvOSVideoSubscriberAccountUsageDescription", new PATTERNtvOSVideoSubscriberAccountUsageDescriptionResolver());
			m_BasicResolvers.Add("EnableSignInWithApple", new PATTERNEnableSignInWithAppleResolver());
			// This sign-in key gets its own visible resolver, created here and not shared with any
			// other key.
			m_CustomVisibleResolver.Add("EnableSignInWithApple", new SignInWithAppleVisibleResolver());
			m_BasicResolvers.Add("AddContactsNoteEntitlement", new PATTERNAddContactsNoteEntitlementResolver());
			m_BasicResolvers.Add("idWindowsAPPVersionCode", new PATTERNidWindowsAPPVersionCodeResolver());
			m_CustomValidResolver.Add("idWindowsAPPVersionCode", m_CustomValidResolver["idAPPWebFrontendVersionCode"]);
			// The Windows version code reads two shared objects from two different earlier keys.
			// Its validator comes from the web-frontend version code and its visibility from the
			// Windows maps-key entry. Both of those keys must be registered before this point.
			m_CustomVisibleResolver.Add("idWindowsAPPVersionCode", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsAPPVersionName", new PATTERNidWindowsAPPVersionNameResolver());
			m_CustomVisibleResolver.Add("idWindowsAPPVersionName", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("tileObject", new PATTERNtileObjectResolver());
			m_CustomVisibleResolver.Add("tileObject", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsStoreLogo", new PATTERNidWindowsStoreLogoResolver());
			m_CustomVisibleResolver.Add("idWindowsStoreLogo", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsBadgeLogo", new PATTERNidWindowsBadgeLogoResolver());
			m_CustomVisibleResolver.Add("idWindowsBadgeLogo", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("WindowsBaseStyle", new PATTERNWindowsBaseStyleResolver());
			m_CustomVisibleResolver.Add("WindowsBaseStyle", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("WinPhoneCortana", new PATTERNWinPhoneCortanaResolver());
			m_CustomVisibleResolver.Add("WinPhoneCortana", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsSquare150", new PATTERNidWindowsSquare150Resolver());
			m_CustomVisibleResolver.Add("idWindowsSquare150", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("ShowTitleSquare150", new PATTERNShowTitleSquare150Resolver());
			m_CustomVisibleResolver.Add("ShowTitleSquare150", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsWide", new PATTERNidWindowsWideResolver());
			m_CustomVisibleResolver.Add("idWindowsWide", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("ShowTitleWide310", new PATTERNShowTitleWide310Resolver());
			m_CustomVisibleResolver.Add("ShowTitleWide310", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsLargeSquare", new PATTERNidWindowsLargeSquareResolver());
			m_CustomVisibleResolver.Add("idWindowsLargeSquare", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("ShowTitleSquare310", new PATTERNShowTitleSquare310Resolver());
			m_CustomVisibleResolver.Add("ShowTitleSquare310", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsSquare71", new PATTERNidWindowsSquare71Resolver());
			m_CustomVisibleResolver.Add("idWindowsSquare71", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsSquare44", new PATTERNidWindowsSquare44Resolver());
			m_CustomVisibleResolver.Add("idWindowsSquare44", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsSplash", new PATTERNidWindowsSplashResolver());
			m_CustomVisibleResolver.Add("idWindowsSplash", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("idWindowsSplashBackground", new PATTERNidWindowsSplashBackgroundResolver());
			m_CustomVisibleResolver.Add("idWindowsSplashBackground", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("notificationRegistrationHandler", new PATTERNnotificationRegistrationHandlerResolver());
			// notificationRegistrationHandler gets new default and valid resolvers, each used only
			// by this key.
			m_CustomDefaultResolver.Add("notificationRegistrationHandler", new SDNotificationRegistrationHandlerDefaultResolver());
			m_CustomValidResolver.Add("notificationRegistrationHandler", new SDNotificationRegistrationHandlerValidResolver());
			m_BasicResolvers.Add("iOScertificate", new PATTERNiOScertificateResolver());
			// iOScertificate reuses the launch-screen storyboard's after-set handler rather than
			// creating its own. The storyboard key must stay registered above this line.
			m_AfterSetHandlersResolver.Add("iOScertificate", m_AfterSetHandlersResolver["AppleLaunchScreenStoryboard"]);
			m_BasicResolvers.Add("iOScertificatePassword", new PATTERNiOScertificatePasswordResolver());
			m_BasicResolvers.Add("iOSuseSandboxServer", new PATTERNiOSuseSandboxServerResolver());
			m_BasicResolvers.Add("iOSSilentNotifAllowed", new PATTERNiOSSilentNotifAllowedResolver());
			m_BasicResolvers.Add("iOSNotificationsRegistrationMode", new PATTERNiOSNotificationsRegistrationModeResolver());
			m_BasicResolvers.Add("androidSenderId", new PATTERNandroidSenderIdResolver());
			m_BasicResolvers.Add("androidSenderAPIKey", new PATTERNandroidSenderAPIKeyResolver());
			m_BasicResolvers.Add("WNSPackageSecurityIdentifier", new PATTERNWNSPackageSecurityIdentifierResolver());
			m_CustomVisibleResolver.Add("WNSPackageSecurityIdentifier", m_CustomVisibleResolver["idBingMapsKey"]);
			m_BasicResolvers.Add("WNSClientSecret", new PATTERNWNSClientSecretResolver());
			m_CustomVisibleResolver.Add("WNSClientSecret", m_CustomVisibleResolver["idBingMapsKey"]);
			// The remote-config keys and the first two logging keys have only basic resolvers.
			// LogLevelDefault in particular gets no custom default of its own.
			m_BasicResolvers.Add("RemoteConfigDefaultValues", new PATTERNRemoteConfigDefaultValuesResolver());
			m_BasicResolvers.Add("RemoteConfigValuesFetching", new PATTERNRemoteConfigValuesFetchingResolver());
			m_BasicResolvers.Add("RemoteConfigValuesApplication", new PATTERNRemoteConfigValuesApplicationResolver());
			m_BasicResolvers.Add("RemoteConfigMinInterval", new PATTERNRemoteConfigMinIntervalResolver());
			m_BasicResolvers.Add("LoggingMaxSize", new PATTERNLoggingMaxSizeResolver());
			m_BasicResolvers.Add("LogLevelDefault", new PATTERNLogLevelDefaultResolver());
			m_BasicResolvers.Add("LogLevelOfflineSync", new PATTERNLogLevelOfflineSyncResolver());
			// The LogLevelDefaultResolver created for offline sync is read back as the default of
			// LogLevelHttpConnections and LogLevelOfflineDataBaseAccess. All three per-area log
			// levels therefore share one default object.
			m_CustomDefaultResolver.Add("LogLevelOfflineSync", new LogLevelDefaultResolver());
			m_BasicResolvers.Add("LogLevelHttpConnections", new PATTERNLogLevelHttpConnectionsResolver());
			m_CustomDefaultResolver.Add("LogLevelHttpConnections", m_CustomDefaultResolver["LogLevelOfflineSync"]);
			m_BasicResolvers.Add("LogLevelOfflineDataBaseAccess", new PATTERNLogLevelOfflineDataBaseAccessResolver());
			m_CustomDefaultResolver.Add("LogLevelOfflineDataBaseAccess", m_CustomDefaultResolver["LogLevelOfflineSync"]);
			// The webview, ATS, GenerateObject and blur-on-background keys get only basic
			// resolvers, with no custom default, visibility or validation.
			m_BasicResolvers.Add("AllowWebviewExecuteJavascript", new PATTERNAllowWebviewExecuteJavascriptResolver());
			m_BasicResolvers.Add("AllowWebviewExecuteLocalFiles", new PATTERNAllowWebviewExecuteLocalFilesResolver());
			m_BasicResolvers.Add("ShareSessionToWebview", new PATTERNShareSessionToWebviewResolver());
			m_BasicResolvers.Add("ATSAllowsArbitraryLoads", new PATTERNATSAllowsArbitraryLoadsResolver());
			m_BasicResolvers.Add("ATSAllowsArbitraryLoadsInMedia", new PATTERNATSAllowsArbitraryLoadsInMediaResolver());
			m_BasicResolvers.Add("ATSAllowsArbitraryLoadsInWebContent", new PATTERNATSAllowsArbitraryLoadsInWebContentResolver());
			m_BasicResolvers.Add("ATSAllowsLocalNetworking", new PATTERNATSAllowsLocalNetworkingResolver());
			m_BasicResolvers.Add("ATSExceptionDomains", new PATTERNATSExceptionDomainsResolver());
			m_BasicResolvers.Add("GenerateObject", new PATTERNGenerateObjectResolver());
			m_BasicResolvers.Add("IntegratedSecurityBlurOnBackground", new PATTERNIntegratedSecurityBlurOnBackgroundResolver());
			// The custom default is added before the basic resolver here. This is harmless because
			// the two Adds target different tables and neither line reads the other.
			m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new PATTERNSPC_WARNINGS_DISABLEDResolver());
			// The application-bar, data-selector and autoRefreshTime keys below take the shared
			// IsPrompt visibility object. showAds and adsPosition, registered between them, get
			// only basic resolvers.
			m_CustomVisibleResolver.Add("showApplicationBars", m_CustomVisibleResolver["IsPrompt"]);
			m_BasicResolvers.Add("showApplicationBars", new PATTERNshowApplicationBarsResolver());
			m_BasicResolvers.Add("applicationBarsClass", new PATTERNapplicationBarsClassResolver());
			m_CustomDefaultResolver.Add("applicationBarsClass", new ApplicationBarsClassDefaultResolver());
			m_CustomVisibleResolver.Add("applicationBarsClass", m_CustomVisibleResolver["IsPrompt"]);
			m_BasicResolvers.Add("showAds", new PATTERNshowAdsResolver());
			m_BasicResolvers.Add("adsPosition", new PATTERNadsPositionResolver());
			m_CustomVisibleResolver.Add("dataSelector", m_CustomVisibleResolver["IsPrompt"]);
			m_BasicResolvers.Add("dataSelector", new PATTERNdataSelectorResolver());
			m_CustomVisibleResolver.Add("dataSelectorParameters", m_CustomVisibleResolver["IsPrompt"]);
			m_BasicResolvers.Add("dataSelectorParameters", new PATTERNdataSelectorParametersResolver());
			m_CustomVisibleResolver.Add("autoRefreshTime", m_CustomVisibleResolver["IsPrompt"]);
			m_BasicResolvers.Add("autoRefreshTime", new PATTERNautoRefreshTimeResolver());
			// The three cache keys have only basic resolvers.
			m_BasicResolvers.Add("CacheEnabled", new PATTERNCacheEnabledResolver());
			m_BasicResolvers.Add("CacheCheckForNewData", new PATTERNCacheCheckForNewDataResolver());
			m_BasicResolvers.Add("CacheCheckForNewDataLapse", new PATTERNCacheCheckForNewDataLapseResolver());
			m_BasicResolvers.Add("EnableIntegratedSecurity", new PATTERNEnableIntegratedSecurityResolver());
			// EnableIntegratedSecurity brings a new IntegratedSecurityVisibleResolver. That
			// instance is read back for all nine integrated-security keys that follow, from
			// IntegratedSecurityLevel through IntegratedSecurityBiometricsReuseDuration.
			// IntegratedSecurityBlurOnBackground, registered earlier, has no visible entry.
			m_CustomDefaultResolver.Add("EnableIntegratedSecurity", new SDEnableIntegratedSecurityDefaultResolver());
			m_CustomVisibleResolver.Add("EnableIntegratedSecurity", new IntegratedSecurityVisibleResolver());
			m_BasicResolvers.Add("IntegratedSecurityLevel", new PATTERNIntegratedSecurityLevelResolver());
			m_CustomValidResolver.Add("IntegratedSecurityLevel", new SDIntegratedSecurityLevelValidResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new SDIntegratedSecurityLevelDefaultResolver());
			m_CustomVisibleResolver.Add("IntegratedSecurityLevel", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			m_BasicResolvers.Add("IntegratedSecurityShowLogoutButton", new PATTERNIntegratedSecurityShowLogoutButtonResolver());
			// First use of m_CustomApplicableResolver. In this constructor only
			// integrated-security keys are placed in that table: the logout button, the permission
			// prefix, anonymous access, the client ID and the client secret.
			m_CustomApplicableResolver.Add("IntegratedSecurityShowLogoutButton", new ShowLogoutButtonApplyResolver());
			m_CustomVisibleResolver.Add("IntegratedSecurityShowLogoutButton", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new PATTERNIntegratedSecurityPermissionPrefixResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecuritySDPermissionPrefixDefaultResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixApplyResolver());
			m_CustomVisibleResolver.Add("IntegratedSecurityPermissionPrefix", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			m_BasicResolvers.Add("IntegratedSecurityAnonymous", new PATTERNIntegratedSecurityAnonymousResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityAnonymous", new IntegratedSecurityAnonymousApplyResolver());
			m_CustomVisibleResolver.Add("IntegratedSecurityAnonymous", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			// IntegratedSecurityObjClientID has an entry in all six tables: basic, applicable,
			// default, valid, after-set and visible. The client secret that follows is the only
			// other key with all six. Of these, only the applicable and visible objects are
			// shared; the default, validator and after-set handler are new here.
			m_BasicResolvers.Add("IntegratedSecurityObjClientID", new PATTERNIntegratedSecurityObjClientIDResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityApplicationClientApplyResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdValidResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdAfterSetHandler());
			m_CustomVisibleResolver.Add("IntegratedSecurityObjClientID", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			m_BasicResolvers.Add("IntegratedSecurityObjClientSecret", new PATTERNIntegratedSecurityObjClientSecretResolver());
			// The client secret reads its applicable resolver from the client ID key, so both
			// share one IntegratedSecurityApplicationClientApplyResolver. Its default, validator
			// and after-set handler are new objects of secret-specific classes.
			m_CustomApplicableResolver.Add("IntegratedSecurityObjClientSecret", m_CustomApplicableResolver["IntegratedSecurityObjClientID"]);
			m_CustomDefaultResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretDefaultResolver());
			m_CustomValidResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretValidResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretAfterSetHandler());
			m_CustomVisibleResolver.Add("IntegratedSecurityObjClientSecret", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			// The encryption-key entry gets a default, an after-set handler and the shared
			// visibility, but no applicable or valid entry.
			m_BasicResolvers.Add("IntegratedSecurityObjClientEncriptionKey", new PATTERNIntegratedSecurityObjClientEncriptionKeyResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityObjClientEncriptionKey", new IntegratedSecurityClientEncryptionKeyDefaultResolver());
			m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientEncriptionKey", new IntegratedSecurityClientEncryptionKeyAfterSetHandler());
			m_CustomVisibleResolver.Add("IntegratedSecurityObjClientEncriptionKey", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			m_BasicResolvers.Add("IntegratedSecurityEnableBiometrics", new PATTERNIntegratedSecurityEnableBiometricsResolver());
			m_CustomVisibleResolver.Add("IntegratedSecurityEnableBiometrics", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			m_BasicResolvers.Add("IntegratedSecurityBiometricsReuseDuration", new PATTERNIntegratedSecurityBiometricsReuseDurationResolver());
			m_CustomVisibleResolver.Add("IntegratedSecurityBiometricsReuseDuration", m_CustomVisibleResolver["EnableIntegratedSecurity"]);
			// STD_FUNC_OBJECT adds its default and validator before its basic resolver. No line
			// reads these entries back, so the order has no effect.
			m_CustomDefaultResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsDefaultResolver());
			m_CustomValidResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsValidResolver());
			m_BasicResolvers.Add("STD_FUNC_OBJECT", new PATTERNSTD_FUNC_OBJECTResolver());
			// Set after every property table is filled. Unlike those tables, it is one
			// ContextResolverBase object rather than a per-key entry, and no key-specific context
			// resolver is registered here.
			m_ContextResolver = new ContextResolverBase();
		}

	}
}
