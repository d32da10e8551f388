/*
 * Builds the registry that maps smart-device property names to resolvers. Each registered property
 * gets its own basic resolver in m_BasicResolvers. Some also get custom resolvers for default,
 * validity, value list, read-only state, applicability or visibility, or an after-set handler,
 * each kept in a collection inherited from ResolverFactoryBase. Several entries reuse an instance
 * added earlier by reading it back by key, so those statements depend on their order.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Valid;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Resolvers.Values;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using MainPlatformDefaultResolver = Jalnora.Elderen.Common.Resolvers.Default.MainPlatformDefaultResolver;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class SMARTDEVICEPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Keys are property names. A property's basic and custom entries share the same key
        /// string, so renaming a property means renaming it in every collection it appears in.
        /// </summary>
        public SMARTDEVICEPropertyResolverFactory():base() 
        {
			m_BasicResolvers.Add("MAIN_GEN", new SMARTDEVICEMAIN_GENResolver());
			m_BasicResolvers.Add("MAIN_DBMS", new SMARTDEVICEMAIN_DBMSResolver());
			m_BasicResolvers.Add("IS_WEB_GEN", new SMARTDEVICEIS_WEB_GENResolver());
			m_BasicResolvers.Add("idAndroidRebuild", new SMARTDEVICEidAndroidRebuildResolver());
			m_BasicResolvers.Add("idIOSRebuild", new SMARTDEVICEidIOSRebuildResolver());
			// idMainMobilePlatform takes its default, validity and value list from the
			// MainPlatform resolvers, alongside its own basic resolver.
			m_CustomDefaultResolver.Add("idMainMobilePlatform", (IDefaultResolver)(MainPlatformDefaultResolver)new MainPlatformDefaultResolver());
			m_CustomValidResolver.Add("idMainMobilePlatform", (IValidResolver)(MainPlatformValidResolver)new MainPlatformValidResolver());
			m_CustomValuesResolver.Add("idMainMobilePlatform", (IValuesResolver)(MainPlatformValuesResolver)new MainPlatformValuesResolver());
			m_BasicResolvers.Add("idMainMobilePlatform", new SMARTDEVICEidMainMobilePlatformResolver());
			// This one read-only instance is fetched back by the key "DynamicURL" further down, so
			// this Add must come before those lookups.
			m_CustomReadOnlyResolver.Add("DynamicURL", (IReadOnlyResolver)new CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("DynamicURL", new SMARTDEVICEDynamicURLResolver());
			m_BasicResolvers.Add("DynamicURLConfigObj", new SMARTDEVICEDynamicURLConfigObjResolver());
			// DynamicURLConfigObj reuses the DynamicURL read-only instance instead of creating a
			// new one.
			m_CustomReadOnlyResolver.Add("DynamicURLConfigObj", m_CustomReadOnlyResolver["DynamicURL"]);
			m_CustomDefaultResolver.Add("ServicesURL", (IDefaultResolver)new ServicesUrlDefaultResolver());
			// ServicesURL also reuses that read-only instance, and adds its own default and a
			// DynamicServicesURLValidResolver check.
			m_CustomReadOnlyResolver.Add("ServicesURL", m_CustomReadOnlyResolver["DynamicURL"]);
			m_CustomValidResolver.Add("ServicesURL", (IValidResolver)new DynamicServicesURLValidResolver());
			m_BasicResolvers.Add("ServicesURL", new SMARTDEVICEServicesURLResolver());
			m_BasicResolvers.Add("SSLPinningPinSet", new SMARTDEVICESSLPinningPinSetResolver());
			m_BasicResolvers.Add("smart_cache_controller_generation", new SMARTDEVICEsmart_cache_controller_generationResolver());
			m_BasicResolvers.Add("idSDCrashReportingEnabled", new SMARTDEVICEidSDCrashReportingEnabledResolver());
			m_BasicResolvers.Add("idSDCrashReportingFormKey", new SMARTDEVICEidSDCrashReportingFormKeyResolver());
			m_BasicResolvers.Add("idSDCrashReportingIncludeLogData", new SMARTDEVICEidSDCrashReportingIncludeLogDataResolver());
			m_BasicResolvers.Add("idPrivacyPolicy", new SMARTDEVICEidPrivacyPolicyResolver());
			// This is the third property to reuse the DynamicURL read-only instance.
			m_CustomReadOnlyResolver.Add("SD_VisualTestingURL", m_CustomReadOnlyResolver["DynamicURL"]);
			m_BasicResolvers.Add("SD_VisualTestingURL", new SMARTDEVICESD_VisualTestingURLResolver());
			// The ANDROID handler is added first because HUAWEI reads it back by key a few lines
			// below.
			m_AfterSetHandlersResolver.Add("ANDROID", new GenerateAndroidAfterSetHandler());
			m_BasicResolvers.Add("ANDROID", new SMARTDEVICEANDROIDResolver());
			m_BasicResolvers.Add("HUAWEI", new SMARTDEVICEHUAWEIResolver());
			// HUAWEI shares the ANDROID after-set handler instance.
			m_AfterSetHandlersResolver.Add("HUAWEI", m_AfterSetHandlersResolver["ANDROID"]);
			// All the shown EXEC_, MAC_ and deployment-target resolvers hide themselves when this
			// IOS property compares equal to false.
			m_AfterSetHandlersResolver.Add("IOS", new GenerateiOSAfterSetHandler());
			m_BasicResolvers.Add("IOS", new SMARTDEVICEIOSResolver());
			m_BasicResolvers.Add("AndroidNoCompile", new SMARTDEVICEAndroidNoCompileResolver());
			m_CustomApplicableResolver.Add("AndroidNoCompile", (IApplyResolver)new AndroidNoCompileApplyResolver());
			m_BasicResolvers.Add("ANDROID_EXEC_TYPE", new SMARTDEVICEANDROID_EXEC_TYPEResolver());
			m_BasicResolvers.Add("ANDROID_SDK_DIR", new SMARTDEVICEANDROID_SDK_DIRResolver());
			m_CustomDefaultResolver.Add("ANDROID_SDK_DIR", (IDefaultResolver)new AndroidSDKDirDefaultResolver());
			m_AfterSetHandlersResolver.Add("ANDROID_SDK_DIR", (IAfterSetValueHandler)new AndroidSDKDirAfterSetHandler());
			// This validity instance is read back for JDK_DIR, so it has to be added before that
			// line.
			m_CustomValidResolver.Add("ANDROID_SDK_DIR", (IValidResolver)new NonEmptyDirectoryGPNValidResolver());
			m_BasicResolvers.Add("JDK_DIR", new SMARTDEVICEJDK_DIRResolver());
			m_CustomDefaultResolver.Add("JDK_DIR", (IDefaultResolver)new JDKDefaultResolver());
			m_AfterSetHandlersResolver.Add("JDK_DIR", (IAfterSetValueHandler)new JDKDirAfterSetHandler());
			// JDK_DIR reuses the ANDROID_SDK_DIR validity check but keeps its own default and
			// after-set handler.
			m_CustomValidResolver.Add("JDK_DIR", m_CustomValidResolver["ANDROID_SDK_DIR"]);
			m_BasicResolvers.Add("AndroidCopyAPKToCloud", new SMARTDEVICEAndroidCopyAPKToCloudResolver());
			m_CustomApplicableResolver.Add("AndroidCopyAPKToCloud", (IApplyResolver)new CopyAPKToCloudApplyResolver());
			m_BasicResolvers.Add("AndroidCopyAPKToTomcat", new SMARTDEVICEAndroidCopyAPKToTomcatResolver());
			m_CustomApplicableResolver.Add("AndroidCopyAPKToTomcat", (IApplyResolver)new CopyAPKToTomcatApplyResolver());
			m_BasicResolvers.Add("GradleOptions", new SMARTDEVICEGradleOptionsResolver());
			m_BasicResolvers.Add("InformationOnRequests", new SMARTDEVICEInformationOnRequestsResolver());
			m_BasicResolvers.Add("CompilationMode", new SMARTDEVICECompilationModeResolver());
			m_CustomVisibleResolver.Add("CompilationMode", (IVisibleResolver)new CanCompileAndroidVisibleResolver());
			m_BasicResolvers.Add("idAndroidMapsApi", new SMARTDEVICEidAndroidMapsApiResolver());
			m_BasicResolvers.Add("idAndroidMapsApiKey", new SMARTDEVICEidAndroidMapsApiKeyResolver());
			m_BasicResolvers.Add("KEYSTORE_FILE", new SMARTDEVICEKEYSTORE_FILEResolver());
			m_BasicResolvers.Add("idKeyAlias", new SMARTDEVICEidKeyAliasResolver());
			m_CustomValidResolver.Add("idKeyAlias", (IValidResolver)new AllowEmptyButNotWhiteSpacesValidResolver());
			m_BasicResolvers.Add("KEYSTORE_PASSWORD", new SMARTDEVICEKEYSTORE_PASSWORDResolver());
			m_BasicResolvers.Add("KEY_PASSWORD", new SMARTDEVICEKEY_PASSWORDResolver());
			m_BasicResolvers.Add("idIOS_REQUIRED_XCODE_VERSION", new SMARTDEVICEidIOS_REQUIRED_XCODE_VERSIONResolver());
			m_AfterSetHandlersResolver.Add("idIOS_REQUIRED_XCODE_VERSION", (IAfterSetValueHandler)new OneDigitVersionAutoCompleteAfterSetHandler());
			m_CustomValidResolver.Add("idIOS_REQUIRED_XCODE_VERSION", (IValidResolver)new RequiredXcodeVersionValidResolver());
			m_BasicResolvers.Add("idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY", new SMARTDEVICEidIOS_FLEXIBLE_CLIENT_UPDATE_POLICYResolver());
			m_AfterSetHandlersResolver.Add("idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY", (IAfterSetValueHandler)new IOSFlexibleClientUpdatePolicyAfterSetValueHandler());
			m_BasicResolvers.Add("idIOS_FLEXIBLE_CLIENT_VERSION", new SMARTDEVICEidIOS_FLEXIBLE_CLIENT_VERSIONResolver());
			// The basic idIOS_FLEXIBLE_CLIENT_VERSION resolver implements only visibility, so its
			// default comes from this custom resolver.
			m_CustomDefaultResolver.Add("idIOS_FLEXIBLE_CLIENT_VERSION", (IDefaultResolver)new AppleFlexibleClientVersionDefaultResolver());
			m_BasicResolvers.Add("idIOS_MINIMUM_DEPLOYMENT_TARGET", new SMARTDEVICEidIOS_MINIMUM_DEPLOYMENT_TARGETResolver());
			// The iOS after-set handler and validity resolver are read back by key for tvOS and
			// watchOS, so they must be registered first.
			m_AfterSetHandlersResolver.Add("idIOS_MINIMUM_DEPLOYMENT_TARGET", (IAfterSetValueHandler)new TwoDigitVersionAutoCompleteAfterSetHandler());
			m_CustomValidResolver.Add("idIOS_MINIMUM_DEPLOYMENT_TARGET", (IValidResolver)new AppleMinimumDeploymentTargetValidResolver());
			m_BasicResolvers.Add("idTVOS_MINIMUM_DEPLOYMENT_TARGET", new SMARTDEVICEidTVOS_MINIMUM_DEPLOYMENT_TARGETResolver());
			// tvOS shares both iOS instances; only its basic resolver, defaulting to "18.0", is
			// its own.
			m_AfterSetHandlersResolver.Add("idTVOS_MINIMUM_DEPLOYMENT_TARGET", m_AfterSetHandlersResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			m_CustomValidResolver.Add("idTVOS_MINIMUM_DEPLOYMENT_TARGET", m_CustomValidResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			m_BasicResolvers.Add("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", new SMARTDEVICEidWATCHOS_MINIMUM_DEPLOYMENT_TARGETResolver());
			// watchOS shares them as well, with its own basic resolver defaulting to "10.0".
			m_AfterSetHandlersResolver.Add("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", m_AfterSetHandlersResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			m_CustomValidResolver.Add("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", m_CustomValidResolver["idIOS_MINIMUM_DEPLOYMENT_TARGET"]);
			// EXEC_TYPE's value decides whether EXEC_IOS_DIST_METHOD, EXEC_IOS_SIM and EXEC_DEVICE
			// apply, and whether MAC_ values may be blank.
			m_BasicResolvers.Add("EXEC_TYPE", new SMARTDEVICEEXEC_TYPEResolver());
			m_BasicResolvers.Add("EXEC_IOS_DIST_METHOD", new SMARTDEVICEEXEC_IOS_DIST_METHODResolver());
			m_BasicResolvers.Add("EXEC_IOS_SIM", new SMARTDEVICEEXEC_IOS_SIMResolver());
			// The basic EXEC_IOS_SIM resolver provides no default, so this custom one supplies it.
			m_CustomDefaultResolver.Add("EXEC_IOS_SIM", (IDefaultResolver)(ExecSimulatorDefaultResolver)new ExecSimulatorDefaultResolver());
			m_BasicResolvers.Add("EXEC_DEVICE", new SMARTDEVICEEXEC_DEVICEResolver());
			// MAC_HOST, MAC_USER and MAC_PASS share one rule: blank is accepted only when
			// EXEC_TYPE is "KBN".
			m_BasicResolvers.Add("MAC_HOST", new SMARTDEVICEMAC_HOSTResolver());
			m_BasicResolvers.Add("MAC_USER", new SMARTDEVICEMAC_USERResolver());
			m_BasicResolvers.Add("MAC_PASS", new SMARTDEVICEMAC_PASSResolver());
			
			m_ContextResolver = new ContextResolverBase();
        }
    }
}
