/*
 * Provides typed, named access to one pattern's settings, which are stored in an IPropertyBag that
 * the caller passes in. Each setting has up to three parts: a display-name property that returns
 * fixed label text, a static getter that reads the value by a string key, and a static setter that
 * writes it under the same key. The class holds no state of its own, so every read and write goes
 * to the bag supplied on that call. Two setters, for the ads provider and the maps API, call
 * ValidateEnumValue with a companion _Values type before writing. The rest hand the value straight
 * to the bag. Most settings are LocalizableImageReference values for icons, backgrounds and launch
 * images; the others are strings, one Boolean and one ApplicationBarsThemeClassReference.
 */
using System;
using System.Xml.Serialization;


using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Udm.Framework;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.Dashboard.Resolvers
{    
    public static partial class Properties
    {
        public static partial class PATTERN
        {
            /// <summary>
            /// NoInlining keeps this setter, like every accessor here, as its own call frame rather
            /// than letting the JIT fold it into the caller. The value is written under
            /// "AndroidGoogleServicesApiKey" with no check, so any string is accepted as given,
            /// including null or an empty string. A reader must use exactly the same key text to
            /// get it back.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetAndroidGoogleServicesApiKey(global::Jalnora.Common.Properties.IPropertyBag properties, System.String value) { properties.SetPropertyValue("AndroidGoogleServicesApiKey", value); }

            /// <summary>
            /// The getter builds nothing and reads no bag: every call returns the same literal
            /// label. Changing the text changes only what is shown, not the key under which the ads
            /// provider value is stored.
            /// </summary>
            public static System.String AdsProvider_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Ads provider"; } }

            /// <summary>
            /// Reads the ads provider as a string from the supplied bag under the key
            /// "AdsProvider", the same key that SetAdsProvider writes. Renaming the key in only one
            /// of the two methods would split reads and writes onto different entries.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static System.String GetAdsProvider(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                // The type argument fixes the result as System.String. What comes back when the
                // key was never set is decided by the bag implementation, not by this method.
                return properties.GetPropertyValue<System.String>("AdsProvider"); 
            }

            /// <summary>
            /// Unlike most setters in this class, this one runs a check before storing, so a caller
            /// cannot assume every string is accepted.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetAdsProvider(global::Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // The value is checked against the nested AdsProvider_Values type before anything
                // is written. Because the check comes first, an exception thrown by it leaves the
                // bag's existing ads provider value untouched. Swapping these two lines would
                // store the value before it is checked.
                ValidateEnumValue<System.String>(value, typeof(PATTERN.AdsProvider_Values));
                // The write is reached only after ValidateEnumValue returns normally. It uses the
                // same "AdsProvider" key that GetAdsProvider reads.
                properties.SetPropertyValue("AdsProvider", value);
            }

            /// <summary>
            /// Returns a fixed label for the iPad landscape background image. The stored value
            /// itself lives under the separate key "IpadLandscapeBackgroundImage".
            /// </summary>
            public static System.String IpadLandscapeBackgroundImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad landscape background image"; } }

            /// <summary>
            /// Image settings return a LocalizableImageReference rather than a raw path. The bag
            /// lookup is typed, so the stored object must be of that type for the read to succeed
            /// as declared.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadLandscapeBackgroundImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                // The key literal must match the one in SetIpadLandscapeBackgroundImage character
                // for character, because the pair is joined only by this string.
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadLandscapeBackgroundImage"); 
            }

            /// <summary>
            /// Stores the reference without validation, so a null reference is handed to the bag as
            /// is. How the bag treats null is outside this class.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadLandscapeBackgroundImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadLandscapeBackgroundImage", value); }

            /// <summary>
            /// Fixed label for the iPad portrait background image. It is not tied to the landscape
            /// entry above; each orientation has its own key.
            /// </summary>
            public static System.String IpadPortraitBackgroundImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad portrait background image"; } }

            /// <summary>
            /// Reads the portrait background under "IpadPortraitBackgroundImage". This key is
            /// distinct from the landscape and Retina portrait keys, so the three images are stored
            /// and read independently.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadPortraitBackgroundImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadPortraitBackgroundImage"); 
            }

            /// <summary>
            /// Writes the portrait background under the same key its getter reads, with no check.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadPortraitBackgroundImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadPortraitBackgroundImage", value); }

            /// <summary>
            /// The Retina portrait background is a separate setting with its own key,
            /// "IpadRetinaPortraitBackgroundImage". Setting the non-Retina portrait image does not
            /// fill this one.
            /// </summary>
            public static System.String IpadRetinaPortraitBackgroundImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad Retina portrait background image"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaPortraitBackgroundImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadRetinaPortraitBackgroundImage"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadRetinaPortraitBackgroundImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadRetinaPortraitBackgroundImage", value); }

            /// <summary>
            /// Label text for the ads on/off switch. It is separate from the "EnableAds" key the
            /// value is stored under.
            /// </summary>
            public static System.String EnableAds_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Enable ads"; } }

            /// <summary>
            /// Returns System.Boolean, a value type, so callers always get true or false and never
            /// null from this method.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static System.Boolean GetEnableAds(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                // The typed read asks the bag for a Boolean under "EnableAds". It does not consult
                // AdsProvider. Enabling ads and choosing a provider are independent entries that
                // the caller must set separately.
                return properties.GetPropertyValue<System.Boolean>("EnableAds"); 
            }

            /// <summary>
            /// Stores the flag without validation and without touching the AdsProvider entry.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetEnableAds(global::Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value) { properties.SetPropertyValue("EnableAds", value); }

            /// <summary>
            /// The icon labels that follow each pair with one key. For example, "Resource for
            /// iPhone application icon" goes with "IphoneApplicationIcon", which both the getter
            /// and the setter below use.
            /// </summary>
            public static System.String IphoneApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPhone application icon"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IphoneApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIphoneApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IphoneApplicationIcon", value); }

            /// <summary>
            /// Fixed label for the iPad icon. Its getter and setter share the key
            /// "IpadApplicationIcon", separate from the iPhone icon key above.
            /// </summary>
            public static System.String IpadApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad application icon"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadApplicationIcon", value); }

            /// <summary>
            /// Retina variants are separate settings. "IpadRetinaApplicationIcon" is read and
            /// written independently of "IpadApplicationIcon", so setting one leaves the other as
            /// it was.
            /// </summary>
            public static System.String IpadRetinaApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad Retina application icon"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadRetinaApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadRetinaApplicationIcon", value); }

            /// <summary>
            /// Label for the iPhone Retina icon, whose value is stored under
            /// "IphoneRetinaApplicationIcon".
            /// </summary>
            public static System.String IphoneRetinaApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPhone Retina application icon"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IphoneRetinaApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIphoneRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IphoneRetinaApplicationIcon", value); }

            /// <summary>
            /// The label text "Resource for iTunesArtwork" differs from the key name
            /// "ItunesApplicationIcon". Code that looks up the setting must use the key, not this
            /// label.
            /// </summary>
            public static System.String ItunesApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iTunesArtwork"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetItunesApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("ItunesApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetItunesApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("ItunesApplicationIcon", value); }

            public static System.String ItunesRetinaApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iTunesArtwork@2x"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetItunesRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("ItunesRetinaApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetItunesRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("ItunesRetinaApplicationIcon", value); }

            /// <summary>
            /// Label for the Spotlight search results icon. Its value is stored under
            /// "SearchResultsApplicationIcon".
            /// </summary>
            public static System.String SearchResultsApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for Spotlight search results icon"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSearchResultsApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("SearchResultsApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetSearchResultsApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("SearchResultsApplicationIcon", value); }

            /// <summary>
            /// The Retina search results icon has its own key,
            /// "SearchResultsRetinaApplicationIcon", read and written separately from the
            /// non-Retina one.
            /// </summary>
            public static System.String SearchResultsRetinaApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for Spotlight search results icon@2x"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSearchResultsRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("SearchResultsRetinaApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetSearchResultsRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("SearchResultsRetinaApplicationIcon", value); }

            /// <summary>
            /// Label for the Settings icon, whose value is kept under "SettingsApplicationIcon".
            /// </summary>
            public static System.String SettingsApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for Settings icon"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSettingsApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("SettingsApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetSettingsApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("SettingsApplicationIcon", value); }

            public static System.String SettingsRetinaApplicationIcon_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for Settings@2x icon"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSettingsRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("SettingsRetinaApplicationIcon"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetSettingsRetinaApplicationIcon(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("SettingsRetinaApplicationIcon", value); }

            /// <summary>
            /// The label shown for this setting is "Maps API", while the storage key is
            /// "AppleMapsApi".
            /// </summary>
            public static System.String AppleMapsApi_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Maps API"; } }

            /// <summary>
            /// Reads the chosen maps API as a plain string. The read does not check it against
            /// AppleMapsApi_Values; only the setter does that.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static System.String GetAppleMapsApi(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<System.String>("AppleMapsApi"); 
            }

            /// <summary>
            /// This is the second setter here that checks its value against a companion _Values
            /// type before storing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetAppleMapsApi(global::Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // If ValidateEnumValue throws, the write on the next line is skipped and the
                // previous value stays in the bag.
                ValidateEnumValue<System.String>(value, typeof(PATTERN.AppleMapsApi_Values));
                // Stored under "AppleMapsApi", the key that GetAppleMapsApi reads.
                properties.SetPropertyValue("AppleMapsApi", value);
            }

            /// <summary>
            /// Label for the maps key string. It is a separate setting from the API choice above
            /// and is not checked against it.
            /// </summary>
            public static System.String AppleMapsApiKey_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Maps API Key"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static System.String GetAppleMapsApiKey(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<System.String>("AppleMapsApiKey"); 
            }

            /// <summary>
            /// The key is stored with no validation, so any string, including empty or null, is
            /// passed to the bag.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetAppleMapsApiKey(global::Jalnora.Common.Properties.IPropertyBag properties, System.String value) { properties.SetPropertyValue("AppleMapsApiKey", value); }

            /// <summary>
            /// Label for the bar theme class. The value type here is a theme class reference, not
            /// an image.
            /// </summary>
            public static System.String ApplicationBarsClass_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Application Bars class"; } }

            /// <summary>
            /// Reads an ApplicationBarsThemeClassReference under "ApplicationBarsClass". The stored
            /// object must be of that type for this typed read.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.ApplicationBarsThemeClassReference GetApplicationBarsClass(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.ApplicationBarsThemeClassReference>("ApplicationBarsClass"); 
            }

            /// <summary>
            /// Writes the reference with no check, under the same key its getter uses.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetApplicationBarsClass(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.ApplicationBarsThemeClassReference value) { properties.SetPropertyValue("ApplicationBarsClass", value); }

            /// <summary>
            /// The label says "Product name", but the storage key is "ApplicationTitle". Lookups
            /// must use the key.
            /// </summary>
            public static System.String ApplicationTitle_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Product name"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static System.String GetApplicationTitle(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                // Returns whatever string is stored under "ApplicationTitle". No trimming or
                // default is applied here.
                return properties.GetPropertyValue<System.String>("ApplicationTitle"); 
            }

            /// <summary>
            /// Stores the title as given. Nothing here limits its length or content.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetApplicationTitle(global::Jalnora.Common.Properties.IPropertyBag properties, System.String value) { properties.SetPropertyValue("ApplicationTitle", value); }

            /// <summary>
            /// The launch image settings follow the same pattern as the icons: a fixed label, then
            /// a getter and setter joined by one key, here "IphoneLaunchImage".
            /// </summary>
            public static System.String IphoneLaunchImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPhone launch image"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IphoneLaunchImage"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIphoneLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IphoneLaunchImage", value); }

            /// <summary>
            /// Landscape and portrait iPad launch images use different keys, so each orientation
            /// must be set on its own.
            /// </summary>
            public static System.String IpadLandscapeLaunchImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad landscape launch image"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadLandscapeLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadLandscapeLaunchImage"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadLandscapeLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadLandscapeLaunchImage", value); }

            /// <summary>
            /// Label for the iPad portrait launch image, whose value is stored under
            /// "IpadPortraitLaunchImage".
            /// </summary>
            public static System.String IpadPortraitLaunchImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad portrait launch image"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadPortraitLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadPortraitLaunchImage"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadPortraitLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadPortraitLaunchImage", value); }

            /// <summary>
            /// The Retina landscape launch image has its own key, "IpadRetinaLandscapeLaunchImage",
            /// separate from the non-Retina landscape one.
            /// </summary>
            public static System.String IpadRetinaLandscapeLaunchImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad Retina landscape launch image"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaLandscapeLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadRetinaLandscapeLaunchImage"); 
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadRetinaLandscapeLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadRetinaLandscapeLaunchImage", value); }

            /// <summary>
            /// Label for the iPad Retina portrait launch image, whose value is stored under
            /// "IpadRetinaPortraitLaunchImage".
            /// </summary>
            public static System.String IpadRetinaPortraitLaunchImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPad Retina portrait launch image"; } }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaPortraitLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties) 
            { 
                return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>("IpadRetinaPortraitLaunchImage"); 
            }

            /// <summary>
            /// Writes the Retina portrait launch image under the same key that
            /// GetIpadRetinaPortraitLaunchImage reads, with no validation.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetIpadRetinaPortraitLaunchImage(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue("IpadRetinaPortraitLaunchImage", value); }

            /// <summary>
            /// Returns a fixed label string for the iPhone Retina launch image on every call.
            /// </summary>
            public static System.String IphoneRetinaLaunchImage_DisplayName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "Resource for iPhone Retina launch image"; } }
        }
    }
}
