/*
 * Exposes the settings that code generators for the main mobile object read. Most properties
 * forward to a named property through GetPropertyValue, to the model's properties, or to the
 * active environment, and turn references into qualified names or flags. The IsUsing…API family
 * shares one lazily built ExternalObjects list, read once per instance from the object's JSON
 * metadata file, so those checks need that file to exist before their first call. The watch-app
 * members share a gate: HasWatchOSApp decides whether WatchOSObject resolves. That object then
 * yields a second MainData, cached here, which the WatchOS* import properties read from.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jayrock.Json;
using System.Linq;
using Jalnora.Generators;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common;
using System;
using System.Runtime.CompilerServices;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Specifier.Helper;
using Jalnora.Common;
using SolneTo.SmartDevices.Helpers;
using System.IO;

namespace SolneTo.SmartDevices
{
	public partial class MainData : KBObjectData, IMainResult
	{
		public MainData WatchOSMainData
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The cache is filled only when a watch object resolves, so with no watch app the
				// lookup runs again on every call and returns null.
				if (s9QOykHZii == null)
				{
					KBObject watchOSObject = this.WatchOSObject;
					if (watchOSObject != null)
						s9QOykHZii = MainData.From(watchOSObject, this.SharedContext);
				}
				return s9QOykHZii;
			}
		}

		public Theme WatchApp38mmTheme
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (XNQOMmgXfh == null)
				{
					// The theme is looked up once and then cached. WatchAppHasMultipleThemes
					// compares it with the 42mm theme.
					XNQOMmgXfh = SDHelper.GetApplicableTheme(Model, "General", "Watch38mm", 136, 170);
				}
				return XNQOMmgXfh;
			}
		}

		public bool WatchAppHasMultipleThemes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Uses the != operator on the two themes. If both sizes resolve to the same theme,
				// this is false.
				return WatchApp38mmTheme != WatchApp42mmTheme;
			}
		}

		public string NotificationRegistrationHandler
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// An unset handler reference gives string.Empty rather than null, so callers can
				// write the result into output directly.
				KBObjectReference objref = GetPropertyValue<KBObjectReference>("NotificationRegistrationHandler");
				if (objref != null)
				{
					return objref.GetFullQualifiedName(Model);
				}
				return string.Empty;
			}
		}

		public bool SilentNotificationsAllowed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Both flags must be set. Allowing silent notifications has no effect while push
				// notifications are off.
				return GetPropertyValue<bool>("UsePushNotifications") && GetPropertyValue<bool>("AllowsSilentNotifications");
			}
		}

		public bool IsDefaultNotificationsProvider
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				string value = Model.GetAs<BeldeLia>().Environment.Properties.GetPropertyValue<string>("DefaultPushNotificationsProvider");
				// An unset or empty provider counts as the default. Otherwise the value must match
				// the literal, ignoring case.
				return string.IsNullOrEmpty(value) || value.Equals("GeneXus", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		public bool IsUsingGoogleMapsApiV2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The string comparison is ordinal and case-sensitive, and maps must also be
				// enabled for this to be true.
				return AndroidMapsApi == "GoogleApiV2" && MapsEnabled;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool MapsEnabledForPlatform(string platformOS)
		{
			// Either of the two listed map controls, if required on the given platform, is enough.
			// Otherwise the geolocation external object is checked, which is the same GUID that
			// IsUsingGeolocationAPI tests.
			if (UserControlsHelper.IsAnyUserControlRequired(new List<string> { "Map_eZShape", "Map.Net_eZShape" }, Model, platformOS, FullName))
				return true;
			if (IsUsingAPI(IalOBYwOHB))
				return true;

			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool HasValidObjectReference(string objref)
		{
			KBObjectReference _objref;
			KBObject _obj;

			// Valid means two steps pass: the named property holds a reference, and that reference
			// still resolves to an object in the model.
			_objref = GetPropertyValue<KBObjectReference>(objref);
			if (_objref == null)
				return false;

			_obj = _objref.GetKBObject(fUQOrMC0Kx.Model);

			if (_obj == null)
				return false;

			return true;
		}

		public bool IsUsingLiveEditing
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Any non-empty endpoint on the model turns live editing on. Null and "" both mean
				// off.
				return !string.IsNullOrEmpty(fUQOrMC0Kx.Model.GetPropertyValue<string>("LiveEditingEndpoint"));
			}
		}

		public bool IsUsingAdMob
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<string>("BannerPlatform") == "AdMob";
			}
		}

		public string LoginObjectForSd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// These four object settings are read from the model's properties, not from this
				// object, and each gives string.Empty when unset.
				KBObjectReference objref = fUQOrMC0Kx.Model.GetPropertyValue<KBObjectReference>("LoginObject");
				if (objref != null)
				{
					return objref.GetFullQualifiedName(fUQOrMC0Kx.Model);
				}
				return string.Empty;
			}
		}

		public string NotAuthorizedObjectForSd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference objref = fUQOrMC0Kx.Model.GetPropertyValue<KBObjectReference>("NotAuthorizedObject");
				if (objref != null)
				{
					return objref.GetFullQualifiedName(fUQOrMC0Kx.Model);
				}
				return string.Empty;
			}
		}

		public string ChangePasswordObjectForSd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference objref = fUQOrMC0Kx.Model.GetPropertyValue<KBObjectReference>("ChangePasswordObject");
				if (objref != null)
				{
					return objref.GetFullQualifiedName(fUQOrMC0Kx.Model);
				}
				return string.Empty;
			}
		}

		public string CompleteUserDataObjectForSd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference objref = fUQOrMC0Kx.Model.GetPropertyValue<KBObjectReference>("CompleteUserDataObject");
				if (objref != null)
				{
					return objref.GetFullQualifiedName(fUQOrMC0Kx.Model);
				}
				return string.Empty;
			}
		}

		public bool IsUsingEncryptedDatabase
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The property holds a reference, not a bool. The flag is read from the referenced
				// object only when that object resolves and the reference's type is
				// OfflineDatabase. Any other case yields false.
				KBObjectReference objref = fUQOrMC0Kx.GetPropertyValue<KBObjectReference>("UseEncryptedDatabase");
				if (objref != null)
				{
					KBObject _objref = KBObject.Get(fUQOrMC0Kx.Model, objref.EntityKey);
					if (_objref != null && objref.Type == Jalnora.Elderen.Common.ObjClass.OfflineDatabase)
						return _objref.GetPropertyValue<bool>("UseEncryptedDatabase");
				}
				return false;
			}
		}

		public bool IsUsingStoreAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Each IsUsing…API check below tests for one external object GUID. The first such
				// call loads ExternalObjects from the metadata file.
				return IsUsingAPI(aQkOHh9w8j);
			}
		}

		public bool IsUsingAudioAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(T17Om1jOAs);
			}
		}

		public bool IsUsingAudioRecorderAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(fkUOeJi6pB);
			}
		}

		public bool IsUsingLocalNotificationAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(mLuOSo22mc);
			}
		}

		public bool IsUsingGeolocationAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(IalOBYwOHB);
			}
		}

		public bool IsUsingLogAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(fG3Onh6Htw);
			}
		}

		public bool IsUsingLocationAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(y1SO8YFvSG);
			}
		}

		public bool IsUsingAddressBookAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(DWpOXyynuV);
			}
		}

		public bool IsUsingBeaconsApi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

		public bool IsUsingCalerndarAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(FA9OC1W0QZ);
			}
		}

		public bool IsUsingScannerAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(vgYOOuX3AT);
			}
		}

		public bool IsUsingSynchronizationEventsAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(qNuOsDgdR8);
			}
		}

		public bool IsUsingCameraAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(UXAODxGkHh);
			}
		}

		public bool IsUsingPhotoLibraryAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(uKJOu2t2Zo);
			}
		}

		public bool IsUsingSDScanner
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Unlike the GUID checks, this one looks for a required user control named
				// "SDScanner" on the current Platform.
				return UserControlsHelper.GetRequiredUserControls(this.Model, this.Platform, this.FullName).Contains("SDScanner");
			}
		}

		public bool IsUsingTwitterAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(lX8OTgiQEc);
			}
		}

		public bool IsUsingFacebookAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(ajXOi4ZWtV);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsUsingSDMapsForPlatform(string platformOS)
		{
			// Only the first map control counts here, while MapsEnabledForPlatform also accepts
			// the second control and geolocation.
			if (UserControlsHelper.IsAnyUserControlRequired(new List<string> { "Map_eZShape" }, Model, platformOS, FullName))
				return true;
			return false;
		}

		internal List<ExternalObject> ExternalObjects
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (JPdOVTBik0 == null)
				{
					// Built on first access from GetKBObject() and kept for the life of this
					// instance. Later changes to the metadata file are not seen.
					JPdOVTBik0 = GetExternalObjectsForKBObject(GetKBObject());
				}
				return JPdOVTBik0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<ExternalObject> GetExternalObjectsForKBObject(Jalnora.Architecture.Common.Objects.KBObject obj)
		{
			// The path is the metadata folder plus the lower-cased qualified name. For example, a
			// qualified name of "Main" gives "main.metadata". StreamReader throws if that file
			// does not exist.
			string metadataFile = System.IO.Path.Combine(ApplicationMetadataGenerator.MetadataLocation(obj.Model), string.Format("{0}.metadata", obj.QualifiedName.ToString().ToLower()));
			HashSet<ExternalObject> exts = new HashSet<ExternalObject>();

			// We read all the external objects from the metadata file
			using (TextReader reader = new StreamReader(metadataFile))
			using (JsonReader jreader = new JsonTextReader(reader))
			{
				// The reader walks every token at any depth, so a "GUID" member anywhere in the
				// document is picked up, not just at the top level.
				while (jreader.Read())
				{
					if (jreader.Token.Class == JsonTokenClass.Member)
					{
						if (jreader.Token.Text == "GUID")
						{
							// Read moves past the member name onto its value, and ReadString then
							// takes that value. Guid.Parse throws on a malformed string.
							jreader.Read();
							string guidstr = jreader.ReadString();
							ExternalObject k = ExternalObject.Get(obj.Model, Guid.Parse(guidstr));
							// GUIDs that no longer resolve to an external object are skipped. The
							// HashSet drops repeats, so the returned list has no duplicates, and
							// its order is not tied to file order.
							if (k != null)
							{
								exts.Add(k);
							}
						}
					}
				}
			}
			return exts.ToList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsUsingAPI(Guid api)
		{
			// A linear search over the cached list. It returns false when the metadata lists no
			// external objects.
			return ExternalObjects.Any(e => e.Guid == api);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBObject GetKBObject()
		{
			// m_Object, when set, takes priority over fUQOrMC0Kx. This choice decides which
			// metadata file ExternalObjects reads.
			if (m_Object != null)
			{
				return m_Object;
			}
			return fUQOrMC0Kx;
		}

		public bool GoogleAnalyticsEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<bool>("GoogleAnalyticsEnabled");
			}
		}

		public string GoogleAnalyticsTrackerId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<string>("GoogleAnalyticsTrackerId");
			}
		}

		public int GoogleAnalyticsDispatchPeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<int>("GoogleAnalyticsDispatchPeriod");
			}
		}

		public bool HasDynamicURL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// First throws InvalidOperationException when no environment is marked active.
				return Model.GetAs<BeldeLia>().Environments.First(e => e.IsActive).Properties.GetPropertyValue<bool>("UseDynamicURL");
			}
		}

		public bool EnableLogging
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<bool>("EnableLogging");
			}
		}

		public int LogMaxSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<int>("LogMaxSize");
			}
		}

		public string LogLevelDefault
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The four log levels are upper-cased before use, so a stored value of "debug" is
				// returned as "DEBUG".
				return GetPropertyValue<string>("LogLevelDefault").ToUpper();
			}
		}

		public string LogLevelOfflineSync
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<string>("LogLevelOfflineSync").ToUpper();
			}
		}

		public string LogLevelHttpConnections
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<string>("LogLevelHttpConnections").ToUpper();
			}
		}

		public string LogLevelOfflineDataBaseAccess
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<string>("LogLevelOfflineDataBaseAccess").ToUpper();
			}
		}

		public string PanelMetadataFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The file name joins FullName, the version string and the lower-cased Platform.
				// For example, "Main", "2" and "Android" give "Main-2.android.metadata".
				return System.IO.Path.Combine(ApplicationMetadataGenerator.MetadataLocation(fUQOrMC0Kx.Model), string.Format("{0}-{1}.{2}.metadata", FullName, GetVersionString(), Platform.ToLower()));
			}
		}

		public string DashboardMetadataFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Uses the plain Name and omits the platform, so one dashboard file is shared
				// across platforms.
				return System.IO.Path.Combine(ApplicationMetadataGenerator.MetadataLocation(fUQOrMC0Kx.Model), string.Format("{0}-{1}.metadata", fUQOrMC0Kx.Name, GetVersionString()));
			}
		}

		public bool ObfuscateApplication
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<bool>("ObfuscateApplication");
			}
		}

		public bool IsAllowWebViewExecuteJavascripts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<bool>("AllowWebViewExecuteJavascripts");
			}
		}

		public string AllowWebViewExecuteJavascripts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// bool.ToString gives "True" or "False", and ToLower turns that into "true" or
				// "false" for text output. The two string properties below follow the same
				// pattern.
				return this.IsAllowWebViewExecuteJavascripts.ToString().ToLower();
			}
		}

		public bool IsAllowWebViewExecuteLocalFiles
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<bool>("AllowWebViewExecuteLocalFiles");
			}
		}

		public string AllowWebViewExecuteLocalFiles
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.IsAllowWebViewExecuteLocalFiles.ToString().ToLower();
			}
		}

		public bool IsShareSessionToWebView
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<bool>("ShareSessionToWebView");
			}
		}

		public string ShareSessionToWebView
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.IsShareSessionToWebView.ToString().ToLower();
			}
		}

		internal KBObjectReference ApplicationShortcutsObjectReference
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<KBObjectReference>("ApplicationShortcutsObject"); }
		}

		public bool HasApplicationShortcuts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return ApplicationShortcutsObjectReference != null;}
		}

		public bool HasWatchOSApp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Both conditions are needed: a watch object reference, and a target OS of exactly
				// "WatchOS" or "Both". The match is case-sensitive, so any other value disables
				// the watch app.
				if (GetPropertyValue<KBObjectReference>("WatchOSObject") != null)
				{
					string targetOS = GetPropertyValue<string>("WatchOSTargetOS");
					if (targetOS == "WatchOS" || targetOS == "Both")
						return true;
				}
				return false;
			}
		}

		public KBObject WatchOSObject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (!HasWatchOSApp)
					return null;
				// Reached only after HasWatchOSApp has confirmed that the reference is non-null.
				return GetPropertyValue<KBObjectReference>("WatchOSObject").GetKBObject(Model);
			}
		}

		public IDictionary<string, object> WatchOSExtensionSystemCapabilitiesMap
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (!HasWatchOSApp)
					return null;

				// Both entries point at this same dictionary instance. A change made through one
				// key is seen through the other.
				Dictionary<string, string> capability = new Dictionary<string, string>
				{
					{ "com.apple.developer.healthkit", "1"}
				};

				Dictionary<string, object> dict = new Dictionary<string, object>();
				dict["com.apple.HealthKit.background-delivery"] = capability;
				// The second capability is added only when EnableNotification is true. Otherwise
				// the map holds just one entry.
				if (EnableNotification)
					dict["com.apple.princess-sagan.capability"] = capability;

				return dict;
			}
		}

		public string WatchAppTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				KBObject watchOSObj = WatchOSObject;

				if (watchOSObj == null)
					return null;

				// Falls back in order from Title to Description to Name, taking the first that is
				// non-empty.
				string value = watchOSObj.GetPropertyValue<string>("Title");

				if (string.IsNullOrEmpty(value))
					value = watchOSObj.Description;

				if(string.IsNullOrEmpty(value))
					value = watchOSObj.Name;

				return value;
			}
		}

		public string WatchOSGXFrameworksImports
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// These forwarders return null when there is no watch app, because WatchOSMainData
				// is then null.
				return WatchOSMainData?.iOSGXFrameworksImports;
			}
		}

		public IEnumerable<string> WatchOSExtensionBridgingHeaderFrameworks
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return WatchOSMainData?.iOSMainBridgingHeaderFrameworks;
			}
		}

		public string WatchOSModuleImports
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return WatchOSMainData?.iOSModuleImports;
			}
		}

		public string WatchOSExtensionLibrariesMainBridgingHeaderImports
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return WatchOSMainData?.iOSExtensionLibrariesMainBridgingHeaderImports;
			}
		}
	}
}
