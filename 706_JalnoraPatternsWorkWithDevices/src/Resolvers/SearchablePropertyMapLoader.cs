/*
 * Translates lowercase, underscore-style keys into the property names they stand for, through a
 * fixed lookup table. The table is rebuilt on every call and kept in no field, so callers that
 * need repeated lookups should hold on to the returned dictionary rather than call again per key.
 */
namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
    /// <summary>
    /// Holds no state of its own; all of its behaviour lives in the one method, so instances are
    /// interchangeable and a derived class can reach the mapping through the protected internal
    /// access.
    /// </summary>
    public class SearchablePropertyMapLoader
    {
        /// <summary>
        /// Each call returns a new dictionary, so a caller that adds or removes entries changes
        /// only its own copy and never the table other callers see. Lookups use the default
        /// comparer for string keys, which is ordinal and case-sensitive: "enablelogging" finds
        /// "EnableLogging", but "EnableLogging" or "EnableLogging " with a trailing space finds
        /// nothing. TryGetValue reports a miss by returning false, while the indexer throws
        /// KeyNotFoundException for a key that isn't listed.
        /// </summary>
        protected internal System.Collections.Generic.Dictionary<string, string> GetMapping()
        {
            // The collection initializer calls Add once per entry, so listing the same key twice
            // throws ArgumentException on every call, not at compile time; keep keys unique when
            // adding rows. Keys are matched character for character, including hyphens and
            // trailing underscores, as in "use_huawei_in-app_billing" or "use_huawei_maps_". The
            // values can't be worked out from the keys by any casing rule: "devices" maps to
            // "iosDevices", "main_program" to "IsMain" and "automatic_refresh" to "AUTO_REFRESH".
            // Every new pair must therefore be written out in full here. A mapped value need not
            // be unique, because only the keys are checked for duplicates.
            return new System.Collections.Generic.Dictionary<string, string>
            {
                {"accesscontactsnotes", "AddContactsNoteEntitlement"},
                {"ads_position", "adsPosition"},
                {"allow_webview_execute_javascript", "AllowWebviewExecuteJavascript"},
                {"allow_webview_execute_local_files", "AllowWebviewExecuteLocalFiles"},
                {"analytics_provider", "ANALYTICS_PROVIDER"},
                {"android_base_style", "AndroidBaseStyle"},
                {"multidex_build", "AndroidMultidexBuild"},
                {"ads_provider", "AppAdsProvider"},
                {"publishing_format", "AppBundleOutput"},
                {"enable_ads", "AppEnableAds"},
                {"apple_maps_api", "AppleMapsApi"},
                {"allows_arbitrary_loads", "ATSAllowsArbitraryLoads"},
                {"allows_arbitrary_loads_in_media", "ATSAllowsArbitraryLoadsInMedia"},
                {"allows_arbitrary_loads_in_web_content", "ATSAllowsArbitraryLoadsInWebContent"},
                {"allows_local_networking", "ATSAllowsLocalNetworking"},
                {"automatic_refresh", "AUTO_REFRESH"},
                {"check_for_new_data", "CacheCheckForNewData"},
                {"enable_data_caching", "CacheEnabled"},
                {"compilation_mode", "CompilationMode"},
                {"default_layout_orientation", "DefaultLayoutOrientation"},
                {"enable_analytics", "EnableAnalytics"},
                {"enable_integrated_security", "EnableIntegratedSecurity"},
                {"enablelogging", "EnableLogging"},
                {"enable_notifications", "EnableNotifications"},
                {"enable_sign_in_with_apple", "EnableSignInWithApple"},
                {"enable_test_mode", "EnableTestMode"},
                {"generate_openapi_interface", "GENERATE_OPEN_API"},
                {"generateobject", "GenerateObject"},
                {"has_associated_ui_test", "HasAssociatedUITests"},
                {"connectivity_support", "idConnectivitySupport"},
                {"enable_preferred_color_scheme", "idEnablePreferredColorScheme"},
                {"install_google_tag_manager_support", "idInstallGoogleTagManagerSupport"},
                {"obfuscate_application", "idObfuscateApplication"},
                {"web_frontend_application", "idWebFrontendApplication"},
                {"web_frontend_display_mode", "idWebFrontendDisplay"},
                {"observability_provider", "idWebFrontendObservabilityProvider"},
                {"include_network_id_in_client_information", "InformationOnRequests"},
                {"auto-register_anonymous_user", "IntegratedSecurityAnonymous"},
                {"secure_application_content", "IntegratedSecurityBlurOnBackground"},
                {"enable_biometrics", "IntegratedSecurityEnableBiometrics"},
                {"integrated_security_level", "IntegratedSecurityLevel"},
                {"show_logout_button", "IntegratedSecurityShowLogoutButton"},
                {"devices", "iosDevices"},
                {"merge_dynamic_libraries", "iOSEnableMergeableBinary"},
                {"device_registration_mode", "iOSNotificationsRegistrationMode"},
                {"location_default_accuracy_reduced", "iOSReducedAccurayDefault"},
                {"ios_silent_notifications_allowed", "iOSSilentNotifAllowed"},
                {"ios_use_sandbox_server", "iOSuseSandboxServer"},
                {"main_program", "IsMain"},
                {"is_master_panel", "IsMaster"},
                {"isprompt", "IsPrompt"},
                {"is_user_prompt", "IsUserPrompt"},
                {"default_log_level", "LogLevelDefault"},
                {"http_connections_log_level", "LogLevelHttpConnections"},
                {"offline_data_base_access_log_level", "LogLevelOfflineDataBaseAccess"},
                {"offline_synchronization_log_level", "LogLevelOfflineSync"},
                {"remote_configuration_provider", "REMOTECONFIG_PROVIDER"},
                {"application_of_fetched_values", "RemoteConfigValuesApplication"},
                {"fetching_of_remote_values", "RemoteConfigValuesFetching"},
                {"share_session_to_webview", "ShareSessionToWebview"},
                {"show_ads", "showAds"},
                {"show_application_bars", "showApplicationBars"},
                {"show_title_on_square_tile", "ShowTitleSquare150"},
                {"show_title_on_large_tile", "ShowTitleSquare310"},
                {"show_title_on_wide_tile", "ShowTitleWide310"},
                {"standard_functions", "STD_FUNC_OBJECT"},
                {"use_background_location", "UseBackgroundLocation"},
                {"use_geography_data_types", "UseGeographyDataTypes"},
                {"use_huawei_analytics", "UseHuaweiAnalytics"},
                {"use_huawei_in-app_billing", "UseHuaweiInAppBilling"},
                {"use_huawei_maps_", "UseHuaweiMaps"},
                {"use_huawei_notifications", "UseHuaweiNotifications"},
                {"use_pdf_reports", "UsePdfReports"},
                {"use_proximity_alerts", "UseProximityAlerts"},
                {"windows_base_style", "WindowsBaseStyle"}
            };
        }
    }
}
