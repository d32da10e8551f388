/*
 * Exposes named string resources as static read-only properties, each of which looks up its own
 * key through one shared resource manager. The manager is built lazily on the first read of any
 * property and then reused, so every later getter shares its lookup and caching. One static
 * culture, settable through Culture, is passed to every lookup, and changing it changes what all
 * properties return from then on. Every value comes back as a string, and any parsing of what a
 * value encodes is left to the caller.
 */
namespace Jalnora.Elderen.UI.Resources {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static partial class Properties {
        
        /// <summary>
        /// Holds the single manager instance once it is built. It stays null until ResourceManager
        /// is first read, and nothing in this class resets it afterwards, so the base name and
        /// assembly chosen at construction apply for as long as the type is loaded.
        /// </summary>
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        /// <summary>
        /// The culture handed to every GetString call below. It starts null and only the Culture
        /// setter changes it. When it is null, the resource manager's own default rule decides
        /// which culture is used.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Typed as the base ResourceManager even though the stored object is a
        /// CachingResourceManager, so callers reach it only through the base API. The
        /// EditorBrowsable attribute marks it as advanced for code-completion tools.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals skips any overloaded equality operator, which makes this a plain
                // null test. Only the first read reaches the constructor, and every later read
                // goes straight to the return.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name is a string literal, so renaming this namespace or class
                    // leaves it unchanged, and it must keep matching the embedded resource's name
                    // or lookups fail. The assembly comes from typeof(Properties), so resources
                    // are searched in the assembly that contains this class, whichever assembly
                    // calls in.
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Elderen.UI.Resources.Properties", typeof(Properties).Assembly);
                    // Builds the manager in a local and assigns it in one step, so the field goes
                    // straight from null to a fully constructed manager.
                    resourceMan = temp;
                }
                // Every property getter in this class goes through here, so whichever of them runs
                // first pays the construction cost.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Sets the culture for all lookups in this class at once, because the backing field is
        /// static and shared by every getter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // Takes effect on the next property read, and strings already returned to callers
                // are not refreshed. Assigning null hands the culture choice back to the manager's
                // default.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property below follows one pattern: the getter passes a string key and
        /// resourceCulture to GetString and returns the result unchanged, with no caching of its
        /// own beyond what the manager does. Here the key keeps its leading underscore exactly as
        /// written.
        /// </summary>
        public static string _moz_box_sizing {
            get {
                // This class stores nothing per property, so two reads can return different
                // strings if Culture was changed between them.
                return ResourceManager.GetString("_moz_box_sizing", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is a string literal, not nameof, so renaming the property does not rename the
        /// key, and the literal must keep matching the resource entry.
        /// </summary>
        public static string accent_color {
            get {
                return ResourceManager.GetString("accent_color", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys in this class differ in case as well as spelling (ACCESS_TECHNO, accent_color,
        /// ActionGroupDynamicItems_Items), so each literal is passed verbatim and not normalized.
        /// </summary>
        public static string ACCESS_TECHNO {
            get {
                return ResourceManager.GetString("ACCESS_TECHNO", resourceCulture);
            }
        }
        
        public static string action_tint_color {
            get {
                return ResourceManager.GetString("action_tint_color", resourceCulture);
            }
        }
        
        /// <summary>
        /// ActionGroupDynamicItems_ItemPressed and ActionGroupDynamicItems_Items share a prefix but
        /// are independent entries, and the shared prefix gives no grouping or fallback at lookup
        /// time.
        /// </summary>
        public static string ActionGroupDynamicItems_ItemPressed {
            get {
                return ResourceManager.GetString("ActionGroupDynamicItems_ItemPressed", resourceCulture);
            }
        }
        
        public static string ActionGroupDynamicItems_Items {
            get {
                return ResourceManager.GetString("ActionGroupDynamicItems_Items", resourceCulture);
            }
        }
        
        public static string ADD_BUTTON {
            get {
                return ResourceManager.GetString("ADD_BUTTON", resourceCulture);
            }
        }
        
        public static string AddContactsNoteEntitlement {
            get {
                return ResourceManager.GetString("AddContactsNoteEntitlement", resourceCulture);
            }
        }
        
        public static string AddEmptyItem {
            get {
                return ResourceManager.GetString("AddEmptyItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// AdMob_AppID, AdMob_AndroidAppID and AdMob_iOSAppID are three separate lookups. This
        /// class never falls back from a platform-specific key to the general one, so any such
        /// choice is made by the caller.
        /// </summary>
        public static string AdMob_AndroidAppID {
            get {
                return ResourceManager.GetString("AdMob_AndroidAppID", resourceCulture);
            }
        }
        
        public static string AdMob_AppID {
            get {
                return ResourceManager.GetString("AdMob_AppID", resourceCulture);
            }
        }
        
        public static string AdMob_iOSAppID {
            get {
                return ResourceManager.GetString("AdMob_iOSAppID", resourceCulture);
            }
        }
        
        public static string AdMobPublisherId {
            get {
                return ResourceManager.GetString("AdMobPublisherId", resourceCulture);
            }
        }
        
        public static string ADONET_DRIVER {
            get {
                return ResourceManager.GetString("ADONET_DRIVER", resourceCulture);
            }
        }
        
        public static string adsPosition {
            get {
                return ResourceManager.GetString("adsPosition", resourceCulture);
            }
        }
        
        /// <summary>
        /// align, align_content and align_items are distinct keys. Reading align does not include
        /// the other two, because each getter fetches exactly one entry.
        /// </summary>
        public static string align {
            get {
                return ResourceManager.GetString("align", resourceCulture);
            }
        }
        
        public static string align_content {
            get {
                return ResourceManager.GetString("align_content", resourceCulture);
            }
        }
        
        public static string align_items {
            get {
                return ResourceManager.GetString("align_items", resourceCulture);
            }
        }
        
        /// <summary>
        /// aLink starts lowercase and has a capital L, and the key is passed exactly as written.
        /// Changing the case in the resource entry alone would leave this literal no longer
        /// matching it.
        /// </summary>
        public static string aLink {
            get {
                return ResourceManager.GetString("aLink", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value comes back as a string even where the entry holds something else in textual
        /// form. This getter does no conversion, so parsing and handling parse failures belong to
        /// callers.
        /// </summary>
        public static string AllBackColor {
            get {
                return ResourceManager.GetString("AllBackColor", resourceCulture);
            }
        }
        
        public static string AllowCollapsing {
            get {
                return ResourceManager.GetString("AllowCollapsing", resourceCulture);
            }
        }
        
        public static string AllowCreateModuleObject {
            get {
                return ResourceManager.GetString("AllowCreateModuleObject", resourceCulture);
            }
        }
        
        public static string AllowCreateParentObjects {
            get {
                return ResourceManager.GetString("AllowCreateParentObjects", resourceCulture);
            }
        }
        
        public static string AllowDrag {
            get {
                return ResourceManager.GetString("AllowDrag", resourceCulture);
            }
        }
        
        public static string AllowDrop {
            get {
                return ResourceManager.GetString("AllowDrop", resourceCulture);
            }
        }
        
        public static string AllowHover {
            get {
                return ResourceManager.GetString("AllowHover", resourceCulture);
            }
        }
        
        /// <summary>
        /// ALLOWNULL and AllowSelection differ only in their naming style. Both are fetched the
        /// same way and both return the raw string, never a bool.
        /// </summary>
        public static string ALLOWNULL {
            get {
                return ResourceManager.GetString("ALLOWNULL", resourceCulture);
            }
        }
        
        public static string AllowSelection {
            get {
                return ResourceManager.GetString("AllowSelection", resourceCulture);
            }
        }
        
        public static string AllowWebviewExecuteJavascript {
            get {
                return ResourceManager.GetString("AllowWebviewExecuteJavascript", resourceCulture);
            }
        }
        
        public static string AllowWebviewExecuteLocalFiles {
            get {
                return ResourceManager.GetString("AllowWebviewExecuteLocalFiles", resourceCulture);
            }
        }
        
        public static string alt {
            get {
                return ResourceManager.GetString("alt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AMAZONS3_ group here and the AMAZONS3V1_ group below use a separate key for each
        /// setting, so each entry is stored and looked up on its own, and editing one group's value
        /// leaves the other unchanged.
        /// </summary>
        public static string AMAZONS3_BUCKET_NAME {
            get {
                return ResourceManager.GetString("AMAZONS3_BUCKET_NAME", resourceCulture);
            }
        }
        
        public static string AMAZONS3_FOLDER_NAME {
            get {
                return ResourceManager.GetString("AMAZONS3_FOLDER_NAME", resourceCulture);
            }
        }
        
        public static string AMAZONS3_STORAGE_CUSTOM_ENDPOINT {
            get {
                return ResourceManager.GetString("AMAZONS3_STORAGE_CUSTOM_ENDPOINT", resourceCulture);
            }
        }
        
        public static string AMAZONS3_STORAGE_ENDPOINT {
            get {
                return ResourceManager.GetString("AMAZONS3_STORAGE_ENDPOINT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each AMAZONS3_STORAGE_PROVIDER_ key, from here through ..._SECRETACCESSKEY, is a plain
        /// string entry, and this class treats every one of them alike with no special handling.
        /// </summary>
        public static string AMAZONS3_STORAGE_PROVIDER_ACCESSKEYID {
            get {
                return ResourceManager.GetString("AMAZONS3_STORAGE_PROVIDER_ACCESSKEYID", resourceCulture);
            }
        }
        
        public static string AMAZONS3_STORAGE_PROVIDER_DEFAULT_ACL {
            get {
                return ResourceManager.GetString("AMAZONS3_STORAGE_PROVIDER_DEFAULT_ACL", resourceCulture);
            }
        }
        
        public static string AMAZONS3_STORAGE_PROVIDER_DEFAULT_EXPIRATION {
            get {
                return ResourceManager.GetString("AMAZONS3_STORAGE_PROVIDER_DEFAULT_EXPIRATION", resourceCulture);
            }
        }
        
        public static string AMAZONS3_STORAGE_PROVIDER_REGION {
            get {
                return ResourceManager.GetString("AMAZONS3_STORAGE_PROVIDER_REGION", resourceCulture);
            }
        }
        
        public static string AMAZONS3_STORAGE_PROVIDER_SECRETACCESSKEY {
            get {
                return ResourceManager.GetString("AMAZONS3_STORAGE_PROVIDER_SECRETACCESSKEY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The V1 keys repeat the names of the group above with V1 inserted after AMAZONS3, for
        /// example AMAZONS3_BUCKET_NAME and AMAZONS3V1_BUCKET_NAME. Copying a getter between the
        /// groups means changing that token in the literal as well as in the property name.
        /// </summary>
        public static string AMAZONS3V1_BUCKET_NAME {
            get {
                return ResourceManager.GetString("AMAZONS3V1_BUCKET_NAME", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_FOLDER_NAME {
            get {
                return ResourceManager.GetString("AMAZONS3V1_FOLDER_NAME", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_STORAGE_CUSTOM_ENDPOINT {
            get {
                return ResourceManager.GetString("AMAZONS3V1_STORAGE_CUSTOM_ENDPOINT", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_STORAGE_ENDPOINT {
            get {
                return ResourceManager.GetString("AMAZONS3V1_STORAGE_ENDPOINT", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_STORAGE_PROVIDER_ACCESSKEYID {
            get {
                return ResourceManager.GetString("AMAZONS3V1_STORAGE_PROVIDER_ACCESSKEYID", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_STORAGE_PROVIDER_DEFAULT_ACL {
            get {
                return ResourceManager.GetString("AMAZONS3V1_STORAGE_PROVIDER_DEFAULT_ACL", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_STORAGE_PROVIDER_DEFAULT_EXPIRATION {
            get {
                return ResourceManager.GetString("AMAZONS3V1_STORAGE_PROVIDER_DEFAULT_EXPIRATION", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_STORAGE_PROVIDER_REGION {
            get {
                return ResourceManager.GetString("AMAZONS3V1_STORAGE_PROVIDER_REGION", resourceCulture);
            }
        }
        
        public static string AMAZONS3V1_STORAGE_PROVIDER_SECRETACCESSKEY {
            get {
                return ResourceManager.GetString("AMAZONS3V1_STORAGE_PROVIDER_SECRETACCESSKEY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter runs the full lookup on each read, so any reuse across reads comes from the
        /// manager, not from this class.
        /// </summary>
        public static string ANALYTICS_PROVIDER {
            get {
                return ResourceManager.GetString("ANALYTICS_PROVIDER", resourceCulture);
            }
        }
        
        /// <summary>
        /// ANDROID is a key on its own and also the start of ANDROID_EXEC_TYPE and ANDROID_SDK_DIR.
        /// Each is an exact-match key, so the shorter one never returns the values of the longer
        /// ones.
        /// </summary>
        public static string ANDROID {
            get {
                return ResourceManager.GetString("ANDROID", resourceCulture);
            }
        }
        
        public static string ANDROID_EXEC_TYPE {
            get {
                return ResourceManager.GetString("ANDROID_EXEC_TYPE", resourceCulture);
            }
        }
        
        public static string ANDROID_SDK_DIR {
            get {
                return ResourceManager.GetString("ANDROID_SDK_DIR", resourceCulture);
            }
        }
        
        /// <summary>
        /// AndroidAppIcon is looked up as one entry. This getter returns exactly what GetString
        /// gives, so how the string is interpreted is up to whoever reads it.
        /// </summary>
        public static string AndroidAppIcon {
            get {
                return ResourceManager.GetString("AndroidAppIcon", resourceCulture);
            }
        }
        
        public static string AndroidAppWelcomeImage {
            get {
                return ResourceManager.GetString("AndroidAppWelcomeImage", resourceCulture);
            }
        }
        
        public static string AndroidAppWelcomeImageLandscape {
            get {
                return ResourceManager.GetString("AndroidAppWelcomeImageLandscape", resourceCulture);
            }
        }
        
        public static string AndroidBaseStyle {
            get {
                return ResourceManager.GetString("AndroidBaseStyle", resourceCulture);
            }
        }
        
        public static string AndroidCopyAPKToCloud {
            get {
                return ResourceManager.GetString("AndroidCopyAPKToCloud", resourceCulture);
            }
        }
        
        public static string AndroidCopyAPKToTomcat {
            get {
                return ResourceManager.GetString("AndroidCopyAPKToTomcat", resourceCulture);
            }
        }
        
        public static string AndroidExtract {
            get {
                return ResourceManager.GetString("AndroidExtract", resourceCulture);
            }
        }
        
        public static string AndroidExtractFolder {
            get {
                return ResourceManager.GetString("AndroidExtractFolder", resourceCulture);
            }
        }
        
        public static string AndroidMultidexBuild {
            get {
                return ResourceManager.GetString("AndroidMultidexBuild", resourceCulture);
            }
        }
        
        public static string AndroidNotificationIcon {
            get {
                return ResourceManager.GetString("AndroidNotificationIcon", resourceCulture);
            }
        }
        
        public static string AndroidPackageName {
            get {
                return ResourceManager.GetString("AndroidPackageName", resourceCulture);
            }
        }
        
        /// <summary>
        /// androidSenderAPIKey and androidSenderId start lowercase, unlike the Android-prefixed
        /// keys around them, and the literal keeps that casing to match the entry as written.
        /// </summary>
        public static string androidSenderAPIKey {
            get {
                return ResourceManager.GetString("androidSenderAPIKey", resourceCulture);
            }
        }
        
        public static string androidSenderId {
            get {
                return ResourceManager.GetString("androidSenderId", resourceCulture);
            }
        }
        
        public static string AndroidVersionUri {
            get {
                return ResourceManager.GetString("AndroidVersionUri", resourceCulture);
            }
        }
        
        public static string AndroidYoutubeAPIKey {
            get {
                return ResourceManager.GetString("AndroidYoutubeAPIKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ANGULAR_ keys run from DEPLOY_COMMAND to SETUP_COMMAND. The order of properties in
        /// this class has no effect on lookups, because each is resolved by its key alone.
        /// </summary>
        public static string ANGULAR_DEPLOY_COMMAND {
            get {
                return ResourceManager.GetString("ANGULAR_DEPLOY_COMMAND", resourceCulture);
            }
        }
        
        public static string ANGULAR_GENERATION_MODE {
            get {
                return ResourceManager.GetString("ANGULAR_GENERATION_MODE", resourceCulture);
            }
        }
        
        public static string ANGULAR_OPERATION_PRECISION {
            get {
                return ResourceManager.GetString("ANGULAR_OPERATION_PRECISION", resourceCulture);
            }
        }
        
        public static string ANGULAR_RUN_COMMAND {
            get {
                return ResourceManager.GetString("ANGULAR_RUN_COMMAND", resourceCulture);
            }
        }
        
        public static string ANGULAR_RUN_TARGET {
            get {
                return ResourceManager.GetString("ANGULAR_RUN_TARGET", resourceCulture);
            }
        }
        
        public static string ANGULAR_SERVICES_URL_TYPE {
            get {
                return ResourceManager.GetString("ANGULAR_SERVICES_URL_TYPE", resourceCulture);
            }
        }
        
        public static string ANGULAR_SETUP_COMMAND {
            get {
                return ResourceManager.GetString("ANGULAR_SETUP_COMMAND", resourceCulture);
            }
        }
        
        public static string AnimationClassReference {
            get {
                return ResourceManager.GetString("AnimationClassReference", resourceCulture);
            }
        }
        
        /// <summary>
        /// AnimationDuration comes back as text, and any numeric parse happens outside this class.
        /// The text fetched can differ when resourceCulture changes.
        /// </summary>
        public static string AnimationDuration {
            get {
                return ResourceManager.GetString("AnimationDuration", resourceCulture);
            }
        }
        
        public static string AnimationView_Enabled {
            get {
                return ResourceManager.GetString("AnimationView_Enabled", resourceCulture);
            }
        }
        
        public static string APP_NAMESPACE {
            get {
                return ResourceManager.GetString("APP_NAMESPACE", resourceCulture);
            }
        }
        
        /// <summary>
        /// APP_SERVER_LOG_2CONSOLE has a digit in its key. Keys here are free-form strings, and the
        /// property name simply repeats the key.
        /// </summary>
        public static string APP_SERVER_LOG_2CONSOLE {
            get {
                return ResourceManager.GetString("APP_SERVER_LOG_2CONSOLE", resourceCulture);
            }
        }
        
        public static string APP_UPDATE {
            get {
                return ResourceManager.GetString("APP_UPDATE", resourceCulture);
            }
        }
        
        public static string AppAdsProvider {
            get {
                return ResourceManager.GetString("AppAdsProvider", resourceCulture);
            }
        }
        
        public static string AppBackgroundImage {
            get {
                return ResourceManager.GetString("AppBackgroundImage", resourceCulture);
            }
        }
        
        public static string AppBackgroundImage_portrait {
            get {
                return ResourceManager.GetString("AppBackgroundImage_portrait", resourceCulture);
            }
        }
        
        /// <summary>
        /// AppBackgroundImage, AppBackgroundImage_portrait and AppBackgroundImage_portrait_2x are
        /// three entries. Reading the _2x property never falls back to the plain portrait one,
        /// because each getter asks for its own key only.
        /// </summary>
        public static string AppBackgroundImage_portrait_2x {
            get {
                return ResourceManager.GetString("AppBackgroundImage_portrait_2x", resourceCulture);
            }
        }
        
        public static string AppBundleOutput {
            get {
                return ResourceManager.GetString("AppBundleOutput", resourceCulture);
            }
        }
        
        public static string AppEnableAds {
            get {
                return ResourceManager.GetString("AppEnableAds", resourceCulture);
            }
        }
        
        public static string AppGenerator {
            get {
                return ResourceManager.GetString("AppGenerator", resourceCulture);
            }
        }
        
        /// <summary>
        /// AppIcon and each variant below resolve one key apiece. For example, AppIcon_Settings and
        /// AppIcon_Settings_2x are two separate lookups with two separate results.
        /// </summary>
        public static string AppIcon {
            get {
                return ResourceManager.GetString("AppIcon", resourceCulture);
            }
        }
        
        public static string AppIcon_IPad {
            get {
                return ResourceManager.GetString("AppIcon_IPad", resourceCulture);
            }
        }
        
        public static string AppIcon_IPad3 {
            get {
                return ResourceManager.GetString("AppIcon_IPad3", resourceCulture);
            }
        }
        
        public static string AppIcon_IPhone4 {
            get {
                return ResourceManager.GetString("AppIcon_IPhone4", resourceCulture);
            }
        }
        
        public static string AppIcon_ITunes {
            get {
                return ResourceManager.GetString("AppIcon_ITunes", resourceCulture);
            }
        }
        
        public static string AppIcon_ITunes_2x {
            get {
                return ResourceManager.GetString("AppIcon_ITunes_2x", resourceCulture);
            }
        }
        
        public static string AppIcon_SearchResults {
            get {
                return ResourceManager.GetString("AppIcon_SearchResults", resourceCulture);
            }
        }
        
        public static string AppIcon_SearchResults_2x {
            get {
                return ResourceManager.GetString("AppIcon_SearchResults_2x", resourceCulture);
            }
        }
        
        public static string AppIcon_Settings {
            get {
                return ResourceManager.GetString("AppIcon_Settings", resourceCulture);
            }
        }
        
        public static string AppIcon_Settings_2x {
            get {
                return ResourceManager.GetString("AppIcon_Settings_2x", resourceCulture);
            }
        }
        
        public static string AppleLaunchScreenStoryboard {
            get {
                return ResourceManager.GetString("AppleLaunchScreenStoryboard", resourceCulture);
            }
        }
        
        public static string AppleMapsApi {
            get {
                return ResourceManager.GetString("AppleMapsApi", resourceCulture);
            }
        }
        
        public static string AppleMapsApiKey {
            get {
                return ResourceManager.GetString("AppleMapsApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// The application_bar_ keys are lowercase words joined by underscores, and the property
        /// names repeat them exactly, so several members here break the usual .NET casing.
        /// </summary>
        public static string application_bar_alignment {
            get {
                return ResourceManager.GetString("application_bar_alignment", resourceCulture);
            }
        }
        
        public static string application_bar_back_button_class {
            get {
                return ResourceManager.GetString("application_bar_back_button_class", resourceCulture);
            }
        }
        
        public static string application_bar_back_button_image {
            get {
                return ResourceManager.GetString("application_bar_back_button_image", resourceCulture);
            }
        }
        
        public static string application_bar_back_button_text {
            get {
                return ResourceManager.GetString("application_bar_back_button_text", resourceCulture);
            }
        }
        
        public static string application_bar_default_button_class {
            get {
                return ResourceManager.GetString("application_bar_default_button_class", resourceCulture);
            }
        }
        
        public static string application_bar_icon {
            get {
                return ResourceManager.GetString("application_bar_icon", resourceCulture);
            }
        }
        
        public static string application_bar_large_title_mode {
            get {
                return ResourceManager.GetString("application_bar_large_title_mode", resourceCulture);
            }
        }
        
        /// <summary>
        /// APPLICATION_KEY is read like every other entry, through ResourceManager with
        /// resourceCulture, and the stored string is returned as it is.
        /// </summary>
        public static string APPLICATION_KEY {
            get {
                return ResourceManager.GetString("APPLICATION_KEY", resourceCulture);
            }
        }
        
        public static string applicationBarsClass {
            get {
                return ResourceManager.GetString("applicationBarsClass", resourceCulture);
            }
        }
        
        public static string AppLocation {
            get {
                return ResourceManager.GetString("AppLocation", resourceCulture);
            }
        }
        
        public static string AppTitle {
            get {
                return ResourceManager.GetString("AppTitle", resourceCulture);
            }
        }
        
        public static string AppWelcomeImage {
            get {
                return ResourceManager.GetString("AppWelcomeImage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four AppWelcomeImage_IPad keys pair a device name with Landscape or Portrait, and
        /// each combination is a separate key. Adding an orientation therefore means adding both a
        /// resource entry and a getter.
        /// </summary>
        public static string AppWelcomeImage_IPad_Landscape {
            get {
                return ResourceManager.GetString("AppWelcomeImage_IPad_Landscape", resourceCulture);
            }
        }
        
        public static string AppWelcomeImage_IPad_Portrait {
            get {
                return ResourceManager.GetString("AppWelcomeImage_IPad_Portrait", resourceCulture);
            }
        }
        
        public static string AppWelcomeImage_IPad3_Landscape {
            get {
                return ResourceManager.GetString("AppWelcomeImage_IPad3_Landscape", resourceCulture);
            }
        }
        
        public static string AppWelcomeImage_IPad3_Portrait {
            get {
                return ResourceManager.GetString("AppWelcomeImage_IPad3_Portrait", resourceCulture);
            }
        }
        
        public static string AppWelcomeImageIphone4 {
            get {
                return ResourceManager.GetString("AppWelcomeImageIphone4", resourceCulture);
            }
        }
        
        public static string AppWelcomeImageIphone5 {
            get {
                return ResourceManager.GetString("AppWelcomeImageIphone5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AS_ group, from MODE through USER, is fetched one key at a time. Nothing ties these
        /// reads together, so a change of Culture between two of them can mix cultures in the
        /// values a caller collects.
        /// </summary>
        public static string AS_MODE {
            get {
                return ResourceManager.GetString("AS_MODE", resourceCulture);
            }
        }
        
        public static string AS_PASS {
            get {
                return ResourceManager.GetString("AS_PASS", resourceCulture);
            }
        }
        
        public static string AS_REMEMPASS {
            get {
                return ResourceManager.GetString("AS_REMEMPASS", resourceCulture);
            }
        }
        
        public static string AS_SERVNAME {
            get {
                return ResourceManager.GetString("AS_SERVNAME", resourceCulture);
            }
        }
        
        public static string AS_TIMEOUT {
            get {
                return ResourceManager.GetString("AS_TIMEOUT", resourceCulture);
            }
        }
        
        public static string AS_USER {
            get {
                return ResourceManager.GetString("AS_USER", resourceCulture);
            }
        }
        
        public static string ASSEMBLIES_STRUCTURE {
            get {
                return ResourceManager.GetString("ASSEMBLIES_STRUCTURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ASSEMBLY_VERSION is an ordinary resource string read like the rest. This getter does not
        /// take it from the assembly's own metadata.
        /// </summary>
        public static string ASSEMBLY_VERSION {
            get {
                return ResourceManager.GetString("ASSEMBLY_VERSION", resourceCulture);
            }
        }
        
        public static string AssemblyName {
            get {
                return ResourceManager.GetString("AssemblyName", resourceCulture);
            }
        }
        
        public static string ASSIGNED_FNC_KEYS {
            get {
                return ResourceManager.GetString("ASSIGNED_FNC_KEYS", resourceCulture);
            }
        }
        
        public static string AssociatedTable {
            get {
                return ResourceManager.GetString("AssociatedTable", resourceCulture);
            }
        }
        
        public static string ASYNC_COMP {
            get {
                return ResourceManager.GetString("ASYNC_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four ATSAllows keys and ATSExceptionDomains share a prefix only by name. Each getter
        /// returns its own entry, and none of them combines values.
        /// </summary>
        public static string ATSAllowsArbitraryLoads {
            get {
                return ResourceManager.GetString("ATSAllowsArbitraryLoads", resourceCulture);
            }
        }
        
        public static string ATSAllowsArbitraryLoadsInMedia {
            get {
                return ResourceManager.GetString("ATSAllowsArbitraryLoadsInMedia", resourceCulture);
            }
        }
        
        public static string ATSAllowsArbitraryLoadsInWebContent {
            get {
                return ResourceManager.GetString("ATSAllowsArbitraryLoadsInWebContent", resourceCulture);
            }
        }
        
        public static string ATSAllowsLocalNetworking {
            get {
                return ResourceManager.GetString("ATSAllowsLocalNetworking", resourceCulture);
            }
        }
        
        public static string ATSExceptionDomains {
            get {
                return ResourceManager.GetString("ATSExceptionDomains", resourceCulture);
            }
        }
        
        public static string ATT_INITIAL_VALUE {
            get {
                return ResourceManager.GetString("ATT_INITIAL_VALUE", resourceCulture);
            }
        }
        
        public static string ATT_PICTURE {
            get {
                return ResourceManager.GetString("ATT_PICTURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Att keys below mix casings (AttAvgLen, ATTCUSTOMTYPE, ATTThemeClass, ATTNAME_LEN),
        /// and each literal keeps its own spelling to match its resource entry.
        /// </summary>
        public static string AttAvgLen {
            get {
                return ResourceManager.GetString("AttAvgLen", resourceCulture);
            }
        }
        
        public static string AttBaseClass {
            get {
                return ResourceManager.GetString("AttBaseClass", resourceCulture);
            }
        }
        
        public static string AttCollection {
            get {
                return ResourceManager.GetString("AttCollection", resourceCulture);
            }
        }
        
        public static string AttCols {
            get {
                return ResourceManager.GetString("AttCols", resourceCulture);
            }
        }
        
        public static string ATTCUSTOMTYPE {
            get {
                return ResourceManager.GetString("ATTCUSTOMTYPE", resourceCulture);
            }
        }
        
        public static string AttDecimal {
            get {
                return ResourceManager.GetString("AttDecimal", resourceCulture);
            }
        }
        
        public static string AttDesc {
            get {
                return ResourceManager.GetString("AttDesc", resourceCulture);
            }
        }
        
        public static string AttFileNameAtt {
            get {
                return ResourceManager.GetString("AttFileNameAtt", resourceCulture);
            }
        }
        
        public static string AttFileTypeAtt {
            get {
                return ResourceManager.GetString("AttFileTypeAtt", resourceCulture);
            }
        }
        
        public static string AttID {
            get {
                return ResourceManager.GetString("AttID", resourceCulture);
            }
        }
        
        public static string AttLength {
            get {
                return ResourceManager.GetString("AttLength", resourceCulture);
            }
        }
        
        public static string AttMaxLen {
            get {
                return ResourceManager.GetString("AttMaxLen", resourceCulture);
            }
        }
        
        public static string AttName {
            get {
                return ResourceManager.GetString("AttName", resourceCulture);
            }
        }
        
        /// <summary>
        /// ATTNAME_LEN and AttName are distinct keys that differ in more than case, and the getter
        /// for one never reads the other.
        /// </summary>
        public static string ATTNAME_LEN {
            get {
                return ResourceManager.GetString("ATTNAME_LEN", resourceCulture);
            }
        }
        
        public static string AttNumDim {
            get {
                return ResourceManager.GetString("AttNumDim", resourceCulture);
            }
        }
        
        public static string AttRegEx {
            get {
                return ResourceManager.GetString("AttRegEx", resourceCulture);
            }
        }
        
        public static string AttRows {
            get {
                return ResourceManager.GetString("AttRows", resourceCulture);
            }
        }
        
        public static string AttSigned {
            get {
                return ResourceManager.GetString("AttSigned", resourceCulture);
            }
        }
        
        public static string AttSupertypeName {
            get {
                return ResourceManager.GetString("AttSupertypeName", resourceCulture);
            }
        }
        
        public static string AttText {
            get {
                return ResourceManager.GetString("AttText", resourceCulture);
            }
        }
        
        public static string ATTThemeClass {
            get {
                return ResourceManager.GetString("ATTThemeClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// AttValidationFailedMsg comes back as stored. This getter applies no formatting, so if
        /// the text holds placeholders, filling them is the caller's job.
        /// </summary>
        public static string AttValidationFailedMsg {
            get {
                return ResourceManager.GetString("AttValidationFailedMsg", resourceCulture);
            }
        }
        
        public static string AttValueRange {
            get {
                return ResourceManager.GetString("AttValueRange", resourceCulture);
            }
        }
        
        public static string AttWidthScale {
            get {
                return ResourceManager.GetString("AttWidthScale", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AudioController_ keys form a FullScreenPlayer set of five and a MiniPlayer set of
        /// four. The mini set has no Buttons entry, so there is no MiniPlayer counterpart here to
        /// AudioController_FullScreenPlayerButtonsClass.
        /// </summary>
        public static string AudioController_FullScreenPlayerButtonsClass {
            get {
                return ResourceManager.GetString("AudioController_FullScreenPlayerButtonsClass", resourceCulture);
            }
        }
        
        public static string AudioController_FullScreenPlayerImageClass {
            get {
                return ResourceManager.GetString("AudioController_FullScreenPlayerImageClass", resourceCulture);
            }
        }
        
        public static string AudioController_FullScreenPlayerPlayPauseButtonClass {
            get {
                return ResourceManager.GetString("AudioController_FullScreenPlayerPlayPauseButtonClass", resourceCulture);
            }
        }
        
        public static string AudioController_FullScreenPlayerSubtitleLabelClass {
            get {
                return ResourceManager.GetString("AudioController_FullScreenPlayerSubtitleLabelClass", resourceCulture);
            }
        }
        
        public static string AudioController_FullScreenPlayerTitleLabelClass {
            get {
                return ResourceManager.GetString("AudioController_FullScreenPlayerTitleLabelClass", resourceCulture);
            }
        }
        
        public static string AudioController_MiniPlayerImageClass {
            get {
                return ResourceManager.GetString("AudioController_MiniPlayerImageClass", resourceCulture);
            }
        }
        
        public static string AudioController_MiniPlayerPlayPauseButtonClass {
            get {
                return ResourceManager.GetString("AudioController_MiniPlayerPlayPauseButtonClass", resourceCulture);
            }
        }
        
        public static string AudioController_MiniPlayerSubtitleLabelClass {
            get {
                return ResourceManager.GetString("AudioController_MiniPlayerSubtitleLabelClass", resourceCulture);
            }
        }
        
        public static string AudioController_MiniPlayerTitleLabelClass {
            get {
                return ResourceManager.GetString("AudioController_MiniPlayerTitleLabelClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// AUTO_REFRESH and autoRefreshTime further down are separate entries with different casing
        /// and spelling, and reading one does not read the other.
        /// </summary>
        public static string AUTO_REFRESH {
            get {
                return ResourceManager.GetString("AUTO_REFRESH", resourceCulture);
            }
        }
        
        public static string AutoCapitalization {
            get {
                return ResourceManager.GetString("AutoCapitalization", resourceCulture);
            }
        }
        
        public static string Autocomplete {
            get {
                return ResourceManager.GetString("Autocomplete", resourceCulture);
            }
        }
        
        public static string AutoCorrection {
            get {
                return ResourceManager.GetString("AutoCorrection", resourceCulture);
            }
        }
        
        public static string AUTOENTER {
            get {
                return ResourceManager.GetString("AUTOENTER", resourceCulture);
            }
        }
        
        /// <summary>
        /// AUTOGENERATE_GUID returns stored text only. This getter generates no identifier and
        /// performs only the lookup.
        /// </summary>
        public static string AUTOGENERATE_GUID {
            get {
                return ResourceManager.GetString("AUTOGENERATE_GUID", resourceCulture);
            }
        }
        
        public static string AutomaticBackup {
            get {
                return ResourceManager.GetString("AutomaticBackup", resourceCulture);
            }
        }
        
        public static string AutomaticPrompts {
            get {
                return ResourceManager.GetString("AutomaticPrompts", resourceCulture);
            }
        }
        
        /// <summary>
        /// AUTONUMBER, AUTONUMBER_FORREPLICATION, AUTONUMBER_START and AUTONUMBER_STEP are four
        /// keys fetched independently. Any numeric meaning of START or STEP is applied outside this
        /// class, to the string returned.
        /// </summary>
        public static string AUTONUMBER {
            get {
                return ResourceManager.GetString("AUTONUMBER", resourceCulture);
            }
        }
        
        public static string AUTONUMBER_FORREPLICATION {
            get {
                return ResourceManager.GetString("AUTONUMBER_FORREPLICATION", resourceCulture);
            }
        }
        
        public static string AUTONUMBER_START {
            get {
                return ResourceManager.GetString("AUTONUMBER_START", resourceCulture);
            }
        }
        
        public static string AUTONUMBER_STEP {
            get {
                return ResourceManager.GetString("AUTONUMBER_STEP", resourceCulture);
            }
        }
        
        public static string autoRefreshTime {
            get {
                return ResourceManager.GetString("autoRefreshTime", resourceCulture);
            }
        }
        
        public static string AUTORELOAD {
            get {
                return ResourceManager.GetString("AUTORELOAD", resourceCulture);
            }
        }
        
        /// <summary>
        /// AutoResize, AUTORESIZE_SIZE and Autosize are three different keys. Autosize has a
        /// lowercase s, so it is not the same entry as a key spelled AutoSize would be.
        /// </summary>
        public static string AutoResize {
            get {
                return ResourceManager.GetString("AutoResize", resourceCulture);
            }
        }
        
        public static string AUTORESIZE_SIZE {
            get {
                return ResourceManager.GetString("AUTORESIZE_SIZE", resourceCulture);
            }
        }
        
        public static string Autosize {
            get {
                return ResourceManager.GetString("Autosize", resourceCulture);
            }
        }
        
        public static string AUTOSKIP {
            get {
                return ResourceManager.GetString("AUTOSKIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AWSEB_ keys repeat their prefix twice, as in AWSEB_AWSEB_ACCESS_KEY_ID. The doubled
        /// prefix is part of both the key and the property name, so both must keep it.
        /// </summary>
        public static string AWSEB_AWSEB_ACCESS_KEY_ID {
            get {
                return ResourceManager.GetString("AWSEB_AWSEB_ACCESS_KEY_ID", resourceCulture);
            }
        }
        
        public static string AWSEB_AWSEB_APPLICATION_NAME {
            get {
                return ResourceManager.GetString("AWSEB_AWSEB_APPLICATION_NAME", resourceCulture);
            }
        }
        
        public static string AWSEB_AWSEB_APPLICATION_VERSION {
            get {
                return ResourceManager.GetString("AWSEB_AWSEB_APPLICATION_VERSION", resourceCulture);
            }
        }
        
        public static string AWSEB_AWSEB_DEFAULT_REGION {
            get {
                return ResourceManager.GetString("AWSEB_AWSEB_DEFAULT_REGION", resourceCulture);
            }
        }
        
        public static string AWSEB_AWSEB_ENVIRONMENT_NAME {
            get {
                return ResourceManager.GetString("AWSEB_AWSEB_ENVIRONMENT_NAME", resourceCulture);
            }
        }
        
        public static string AWSEB_AWSEB_PROFILE_NAME {
            get {
                return ResourceManager.GetString("AWSEB_AWSEB_PROFILE_NAME", resourceCulture);
            }
        }
        
        public static string AWSEB_AWSEB_SECRET_ACCESS_KEY {
            get {
                return ResourceManager.GetString("AWSEB_AWSEB_SECRET_ACCESS_KEY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AWSLAMBDA_ keys use the same doubled-prefix form as the AWSEB_ keys, and each
        /// literal must keep both copies of the prefix to match its entry.
        /// </summary>
        public static string AWSLAMBDA_AWSLAMBDA_ACCESS_KEY_ID {
            get {
                return ResourceManager.GetString("AWSLAMBDA_AWSLAMBDA_ACCESS_KEY_ID", resourceCulture);
            }
        }
        
        public static string AWSLAMBDA_AWSLAMBDA_APPNAME {
            get {
                return ResourceManager.GetString("AWSLAMBDA_AWSLAMBDA_APPNAME", resourceCulture);
            }
        }
        
        public static string AWSLAMBDA_AWSLAMBDA_DEFAULT_REGION {
            get {
                return ResourceManager.GetString("AWSLAMBDA_AWSLAMBDA_DEFAULT_REGION", resourceCulture);
            }
        }
        
        public static string AWSLAMBDA_AWSLAMBDA_FUNCTION_NAME {
            get {
                return ResourceManager.GetString("AWSLAMBDA_AWSLAMBDA_FUNCTION_NAME", resourceCulture);
            }
        }
        
        public static string AWSLAMBDA_AWSLAMBDA_HANDLER_NAME {
            get {
                return ResourceManager.GetString("AWSLAMBDA_AWSLAMBDA_HANDLER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last entry in the class. Adding a resource means adding a getter in this
        /// same form with a key literal that matches the new entry, and every new getter shares the
        /// manager and culture defined above.
        /// </summary>
        public static string AWSLAMBDA_AWSLAMBDA_MEMORY_SIZE {
            get {
                return ResourceManager.GetString("AWSLAMBDA_AWSLAMBDA_MEMORY_SIZE", resourceCulture);
            }
        }
    }
}
