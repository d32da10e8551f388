/*
 * Builds iOS project settings for a generated app from this object's properties and usage flags.
 * These include the device kind text, the framework import lines, the bundle icon array, the
 * capability map and the usage-description plist entries. Framework names flow through four
 * members in turn: iOSGXFrameworksList gives the candidates for the current device type,
 * iOSIsGXFrameworkRequired filters them, iOSMainBridgingHeaderFrameworks passes the result on, and
 * iOSGXFrameworksImports renders it. Usage descriptions are first collected into a map, then
 * turned into key/string plist lines by BuildPlistEntries. Icon names come from an
 * internal-context set that must hold the generated image names before IOSBundleIconFiles is read.
 */
#pragma warning disable CS1591
#pragma warning disable CS0067
#pragma warning disable CS0108
#pragma warning disable CS0618
#pragma warning disable CS0169
#pragma warning disable CS0219
#pragma warning disable CS0649
#pragma warning disable CS1668
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Resources;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.Dashboard;
using Jalnora.Generators.Metadata.SDTheme;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Patterns.Dashboard;
using static Jalnora.Patterns.Dashboard.Resolvers.Properties;
using Jalnora.Specifier.Helper;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using SolneTo.SmartDevices.CustomGenerators;
using SolneTo.SmartDevices.Helpers;
using ICSharpCode.SharpZipLib.Zip;
using Jayrock.Json;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices
{
	public partial class MainData : KBObjectData, IMainResult
	{
		/// <summary>
		/// Internal-context key for the set of generated image file names that IOSBundleIconFiles
		/// filters into the icon array.
		/// </summary>
		public const string GENERATED_IMAGE_HASHSET = "GeneratedImageHashSet";

		private List<ExtensionLibrary> extensionLibraries;
		private HashSet<string> usedNames;
		private string firstCachedValue;
		private PodFileBuilder podFileBuilder;
		private static readonly List<MainData.AndroidModule> defaultAndroidModules;
		private List<MainData.AndroidModule> androidModules;
		private PatternInstance patternInstance;
		private bool initialized;
		private static readonly Guid TypeGuid1;
		private static readonly Guid TypeGuid2;
		private static readonly Guid TypeGuid3;
		private static readonly Guid TypeGuid4;
		private static readonly Guid TypeGuid5;
		private static readonly Guid TypeGuid6;
		private static readonly Guid TypeGuid7;
		private static readonly Guid TypeGuid8;
		private static readonly Guid TypeGuid9;
		private static readonly Guid TypeGuid10;
		private static readonly Guid TypeGuid11;
		private static readonly Guid TypeGuid12;
		private static readonly Guid TypeGuid13;
		private static readonly Guid TypeGuid14;
		private static readonly Guid TypeGuid15;
		private List<ExternalObject> externalObjects;
		private MainData parentData;
		private Theme theme;
		private Theme alternateTheme;
		private ThemeDefinition themeDefinition;
		private ThemeDefinition alternateThemeDefinition;
		private string secondCachedValue;
		private string thirdCachedValue;
		private List<WinRTSourceFile> winRTSourceFiles;
		private List<WinExtension> winExtensions;

		/// <summary>
		/// Maps AppleDevices to a device kind: AppleTv gives "AppleTV" and AppleWatch gives
		/// "AppleWatch". Every other value falls back to "iPhone".
		/// </summary>
		public string iOSDeviceKindValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				switch (AppleDevices)
				{
				case PATTERN.Devices_Enum.AppleTv:
					return "AppleTV";
				case PATTERN.Devices_Enum.AppleWatch:
					return "AppleWatch";
				default:
					return "iPhone";
				}
			}
		}
		
		public override string iOSGXFrameworksImports
		{
			get
			{
				// Renders one import per required framework through GetFrameworkImport, joined by
				// newlines. With no required framework, string.Join returns an empty string.
				return string.Join(Environment.NewLine, from framework in this.iOSMainBridgingHeaderFrameworks
				select GetFrameworkImport(framework));
			}
		}

		public override string iOSModuleImports
		{
			get
			{
				// Without a synchronizer object the module imports are empty, and the base value
				// is used only when one exists.
				if (!HasSynchronizerObject)
				{
					return "";
				}
				return base.iOSModuleImports;
			}
		}

		public IEnumerable<string> iOSGXFrameworksList
		{
			get
			{
				// The candidate list depends on AppleDevices, so the same framework name can be a
				// candidate for one device type and not for another.
				return this.iOSGetGXFrameworksListForDeviceType(AppleDevices);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool iOSIsGXFrameworkRequired(string frameworkName)
		{
			// A framework missing from the candidate list is never required, whatever its switch
			// case says. The switch is consulted only for listed names.
			if (!this.iOSGXFrameworksList.Contains(frameworkName))
			{
				return false;
			}
			// Cases fall into three groups: always required, never required, or decided by a usage
			// flag. For example, "GXLocationFramework" on the list returns IsUsingLocationAPI, and
			// a listed name with no case returns false.
			switch (frameworkName)
			{
			case "IMAGEIO_BRIEF":
			case "FIREBASE_CRASH":
			case "GXCoreFramework":
			case "GXScan1Framework":
			case "GXApplication":
			case "GXUtilsCormFramework":
			case "GXFoundFramework":
			case "StoryboardDashboard":
			case "GXCALFramework":
				return true;
			case "FACEBOOK":
			case "TwitterCards":
			case "GXCommonUtilsFramework":
				return false;
			case "BARCODE_SCANNER":
				return this.iOSIsGXAppleMapsSDMapsFrameworkRequired;
			case "GXSendGridFramework":
				return this.iOSIsGXGoogleMapsSDMapsFrameworkRequired;
			case "GXFBFramework":
				// Required when any one of the three conditions holds, for instance when only
				// HasSynchronizerObject is true.
				return IsUsingAudioAPI || IsUsingAudioRecorderAPI || HasSynchronizerObject;
			case "ACCESSORIES":
				return IsUsingAudioAPI || IsUsingAudioRecorderAPI;
			case "STORYBOARD_CACHING":
				return GoogleAnalyticsEnabled;
			case "TODOLIST_BRIEF":
				return IsUsingGeolocationAPI;
			case "GXLogSDTFramework":
				return IsUsingLogAPI;
			case "GXLocationFramework":
				return IsUsingLocationAPI;
			case "AppTrackingTransparency":
				return IsUsingCalerndarAPI;
			case "UNIFORM_TYPE_IDENTIFIERS":
				return IsUsingAddressBookAPI;
			case "GXAblFramework":
				return IsUsingPhotoLibraryAPI;
			case "TODAY_EXTENSION":
				return EnableNotification || IsUsingLocalNotificationAPI;
			case "GXScannerFramework":
				return IsUsingScannerAPI;
			case "WATCH_EXTENSION":
				return IsUsingStoreAPI;
			case "CORE_LOCATION":
				return HasSynchronizerObject || IsUsingSynchronizationEventsAPI;
			case "GXAnalyticsSSFramework":
				return HasSynchronizerObject;
			case "GoogleCalendarClient":
				return IsUsingLiveEditing;
			case "CSSharper.Core":
				return iOSIsGXFacebookFrameworkRequired;
			case "FirebaseCore":
			// Both names share the integrated-security condition.
			case "GXSecurityFramework":
				return IsEnabledIntegratedSecurity;
			case "SQLITE_LOCAL_DATABASE_CACHING":
				return iOSIsGXTwitterFrameworkRequired;
			case "SEARCH_EXTENSION":
				// True either when a watchOS app is bundled or when watchOS is itself the selected
				// device.
				return HasWatchOSApp || AppleDevice_watchOS;
			default:
				return false;
			}
		}

		public IEnumerable<string> iOSRequiredGXFrameworks
		{
			get
			{
				// The query is lazy, so each enumeration rechecks every candidate against the
				// current flags. The result keeps the order of iOSGXFrameworksList.
				return from framework in iOSGXFrameworksList
				where iOSIsGXFrameworkRequired(framework)
				select framework;
			}
		}

		public IEnumerable<string> iOSMainBridgingHeaderFrameworks
		{
			get
			{
				// Returns the same filtered sequence, so the bridging header and
				// iOSGXFrameworksImports always list the same frameworks.
				return this.iOSRequiredGXFrameworks;
			}
		}

		public string IOSVersionCode
		{
			get
			{
				return this.GetPropertyValue<string>("iOSVersionCode");
			}
		}

		public string IOSVersionName
		{
			get
			{
				return this.GetPropertyValue<string>("iOSVersionName");
			}
		}

		public string IOSBundleIdentifier
		{
			get
			{
				return this.GetPropertyValue<string>("iOSBundleIdentifier");
			}
		}

		public string iOSPKCS12Certificate
		{
			get
			{
				// A missing certificate property yields null rather than an empty string.
				// Otherwise the file value's ToString text is returned.
				FileType certificate = this.GetPropertyValue<FileType>("iOSPKCS12Certificate");
				if (certificate != null)
				{
					return certificate.ToString();
				}
				return null;
			}
		}

		public string IOSBundleIconFiles
		{
			get
			{
				// Produces a plist array fragment of icon file names, opened by a line holding the
				// array tag.
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("\t\t<array>");
				stringBuilder.Append(Environment.NewLine);
				// Keeps only names ending in one of five icon suffixes. Sorting with the default
				// string comparer gives a fixed order, whatever order the hash set enumerates in.
				List<string> list = new List<string>(Enumerable.Where<string>((IEnumerable<string>)this.GetInternalContext<HashSet<string>>(GENERATED_IMAGE_HASHSET), (Func<string, bool>)((string f) => f.EndsWith("iphone60@2x.png") || f.EndsWith("iphone60@3x.png") || f.EndsWith("ipad76@2x.png") || f.EndsWith("ipad83.5@2x.png") || f.EndsWith("watch40@2x.png"))));
				list.Sort();

				foreach (string text3 in list)
				{
					// No newline is added between entries, so all string elements and the closing
					// tag share one line. With icons a and b the result is "\t\t<array>", a
					// newline, then
					// "\t\t\t<string>a</string>\t\t\t<string>b</string>\t\t</array>".
					stringBuilder.AppendFormat("\t\t\t<string>{0}</string>", text3);
				}
				stringBuilder.Append("\t\t</array>");
				return stringBuilder.ToString();
			}
		}

		public string IOSDevelopmentTeam
		{
			get
			{
				return this.GetPropertyValue<string>("iOSDevelopmentTeam");
			}
		}

		public IDictionary<string, object> IOSSystemCapabilitiesMap
		{
			get
			{
				// A single inner dictionary holding "enabled" = "1" is stored under every
				// capability key, so all entries refer to that same instance.
				Dictionary<string, string> dictionary = new Dictionary<string, string>
				{
					{
						"enabled",
						"1"
					}
				};
				Dictionary<string, object> dictionary2 = new Dictionary<string, object>();
				// The push capability is added only when at least one push capability item exists.
				if (GetPushCapabilityItems().Count > 0)
				{
					dictionary2["com.apple.PushNotifications"] = dictionary;
				}
				if (IsUsingStoreAPI)
				{
					dictionary2["com.apple.InAppPurchase"] = dictionary;
				}
				// Background modes are added unconditionally, so the returned map is never empty.
				dictionary2["com.apple.BackgroundModes"] = dictionary;
				if (EnableNotification)
				{
					dictionary2["com.apple.Push"] = dictionary;
				}
				if (iOSHasAssociatedDomains)
				{
					dictionary2["com.apple.ApplicationGroups"] = dictionary;
				}
				return dictionary2;
			}
		}
		
		public IDictionary<string, string> IOSUsageDescriptionMap
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				Dictionary<string, string> map = new Dictionary<string, string>();
				// The lambda captures map. Each call passes a plist key and a property name to
				// AddUsageDescription, together with this one shared map.
				Action<string, string> act_AddDescription = (key, propertyName) => AddUsageDescription(map, key, propertyName);
				act_AddDescription("NSAddressBookUsageDescription", "BackgroundSyncNoAddressBookObject");
				act_AddDescription("NSFaceIDUsageDescription", "BackgroundSyncNoAddressBookObject");
				act_AddDescription("NSAppleMusicUsageDescription", "GeneratedModeliOS:KeyAppleMusicUsageDescription");
				act_AddDescription("NSCalendarsUsageDescription", "GeneratedModeliOS:KeyCalendarUsageDescription");
				act_AddDescription("NSCameraUsageDescription", "GeneratedModeliOS:KeyCameraUsageDescription");
				act_AddDescription("NSContactsUsageDescription", "GeneratedModeliOS:KeyContactsUsageDescription");
				act_AddDescription("NSLocationAlwaysUsageDescription", "GeneratedModeliOS:KeyLocationAlwaysUsageDescription");
				act_AddDescription("NSLocationAlwaysAndWhenInUseUsageDescription", "GeneratedModeliOS:KeyLocationAlwaysAndWhenInUseUsageDescription");
				act_AddDescription("NSLocationUsageDescription", "GeneratedModeliOS:KeyLocationAlwaysAndWhenInUseUsageDescription");
				act_AddDescription("NSLocationWhenInUseUsageDescription", "GeneratedModeliOS:KeyLocationUsageDescription");
				act_AddDescription("NFCReaderUsageDescription", "GeneratedModeliOS:KeyNfcReaderUsageDescription");
				act_AddDescription("NSMicrophoneUsageDescription", "GeneratedModeliOS:KeyMicrophoneUsageDescription");
				act_AddDescription("NSMotionUsageDescription", "GeneratedModeliOS:KeyMotionUsageDescription");
				act_AddDescription("NSPhotoLibraryUsageDescription", "GeneratedModeliOS:KeyPhotoLibraryUsageDescription");
				act_AddDescription("NSBluetoothPeripheralUsageDescription", "GeneratedModeliOS:KeyBluetoothPeripheralUsageDescription");
				act_AddDescription("NSRemindersUsageDescription", "GeneratedModeliOS:KeyRemindersUsageDescription");
				act_AddDescription("NSSiriUsageDescription", "GeneratedModeliOS:KeySiriUsageDescription");
				act_AddDescription("NSSpeechRecognitionUsageDescription", "GeneratedModeliOS:KeySpeechRecognitionUsageDescription");
				act_AddDescription("NSAppTransportSecurity", "GeneratedModeliOS:KeyAppTransportSecurity");
				act_AddDescription("NSVideoSubscriberAccountUsageDescription", "GeneratedModeliOS:KeyVideoSubscriberAccountUsageDescription");
				return map;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildPlistEntries(IDictionary<string, string> map)
		{
			// A null map renders as an empty string, not as an error.
			if (map == null)
			{
				return string.Empty;
			}
			List<string> list = new List<string>();
			// Each pair becomes two lines, a key element and then a string element. Only the value
			// is passed through XML character escaping; the key is written as is. Line order
			// follows the dictionary's enumeration order.
			foreach (KeyValuePair<string, string> keyValuePair in map)
			{
				list.Add(string.Format("<key>{0}</key>", keyValuePair.Key));
				list.Add(string.Format("<string>{0}</string>", HtmlHelpers.ConvertToSpecialXMLCharacters(keyValuePair.Value)));
			}
			return string.Join(Environment.NewLine, list);
		}

		public string IOSUsageDescription
		{
			get
			{
				// A new map is built each time this property is read, so the output reflects the
				// current property values.
				return this.BuildPlistEntries(IOSUsageDescriptionMap);
			}
		}
	}
}
