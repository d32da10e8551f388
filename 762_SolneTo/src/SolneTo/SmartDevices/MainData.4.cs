/*
 * Exposes a main smart-device object's settings to code generators, mostly as values read from the
 * object's or pattern's properties, and builds the Android-specific lists: user-control mappings,
 * library modules, module classes and permissions. The module list joins the static
 * s_AndroidModules with external extension libraries, keeps those ShouldGenerateModule accepts,
 * sorts them and caches the result in m_AndroidLibraryModules on first read. IsPackageRequired
 * decides whether an extension library is needed by testing, in a fixed order, external objects,
 * user controls, table layouts and notification, ads, animation and map providers. The From
 * overloads turn a pattern instance, pattern object or object reference into a MainData, and the
 * constructor sets the shared static s_succeeded flag and the model data. Several flags are also
 * given as lowercase "true"/"false" strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Wiki;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Generators;
using Jalnora.Packages.Patterns.Objects;
using System.Xml.Linq;
using Jalnora.Specifier.Helper;
using Jalnora.Common.Properties;
#pragma warning disable 618

namespace SolneTo.SmartDevices
{
	public partial class MainData : KBObjectData, IMainResult
	{
		public string AndroidResourcesDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return Android.Gradle.RESOURCES_DIR; }
		}

		public string AndroidFontsDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return Path.Combine(Android.Gradle.ASSETS_DIR, "fonts"); }
		}

		public string AndroidAssetsDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return Android.Gradle.ASSETS_DIR; }
		}

		public UCItem[] AndroidUserControlsMapping
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Asks for the user controls this object needs on Android, keyed by its FullName.
				IList<string> requiredUserConrols = UserControlsHelper.GetRequiredUserControls(m_pattern.Model, GeneratorType.Android, FullName).ToList();
				List<UCItem> items = new List<UCItem>();
				foreach (string fullName in requiredUserConrols)
				{
					ControlDefinition definition = CalroRaServices.UserControlsManager.GetDefinition(fullName);
					// A control is mapped only if it has a definition with an Android class name;
					// others are dropped. The bool flags become lowercase strings, so a control
					// whose type is Theme passes "true" as its third argument.
					if (definition != null && !String.IsNullOrEmpty(definition.Android_ClassName))
					{
						items.Add(new UCItem(fullName, definition.Android_ClassName, (definition.ControlType == ObjClass.Theme).ToString().ToLower(), definition.Android_IsScrollable.ToString().ToLower()));
					}
				}
				return items.ToArray();
			}
		}

		private IEnumerable<AndroidModule> GetExternalExtensions()
		{
			// Without the extension library manager no external modules are added. The query is
			// lazy, so libraries are read only when the caller enumerates it.
			if (CalroRaServices.IsExtensionLibraryManagerAvailable)
			{
				// Only libraries of type "external" become modules; each gets the prefixed package
				// name and the wildcard version "*".
				return CalroRaServices.ExtensionLibraryManager.GetLibraries()
					.Where(a => a.Type == "external")
					.Select(a => new AndroidModule
					{
						Package = "GeneXus.Extensions.Android." + a.PackageName,
						Version = "*"
					});
			}
			return Enumerable.Empty<AndroidModule>();
		}

		public List<AndroidModule> AndroidLibraryModules
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Built once per instance and then reused, so extension libraries added later are
				// not picked up by this instance. Sorting by package, then version, gives a stable
				// order.
				if (m_AndroidLibraryModules == null)
				{
					m_AndroidLibraryModules = (s_AndroidModules.Concat(GetExternalExtensions())
						.Where(m => ShouldGenerateModule(m))
						.OrderBy(m => m.Package).ThenBy(m => m.Version)).ToList();
				}
				return m_AndroidLibraryModules;
			}
		}

		public IEnumerable<string> AndroidModuleClasses
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Modules without a module class are skipped.
				return AndroidLibraryModules.Select(m => m.ModuleClass).Where(c => !string.IsNullOrEmpty(c));
			}
		}

		public IEnumerable<string> AndroidPermissions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// GetPermissions can yield INTERNET twice, once for the video player and once for
				// maps; the HashSet drops the duplicate before the names are sorted.
				return new HashSet<string>(GetPermissions()).OrderBy(p => p);
			}
		}

		public bool MapsEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return MapsEnabledForPlatform(GeneratorType.Android); }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IEnumerable<string> GetPermissions()
		{
			// An iterator, so this lookup and the checks below run only when the result is
			// enumerated.
			List<string> requiredUserControls = UserControlsHelper.GetRequiredUserControls(Model, GeneratorType.Android, FullName).ToList();
			bool hasVideoUserControl = requiredUserControls.Contains("VideoPlayer");
			if (hasVideoUserControl)
			{
				yield return AndroidPermission.INTERNET;
			}
			if (MapsEnabled) //Android UserControl API present - google maps
			{
				yield return AndroidPermission.INTERNET;
				yield return AndroidPermission.READ_EXTERNAL_STORAGE;
			}

			//Google Maps Android API v2\nRequires OpenGL ES version 2\nNot supported by Emulator
			yield return AndroidPermission.GLES_2;

			// GET_ACCOUNTS is requested only when the authentication provider equals the GX
			// constant.
			if (PatternGlobals.AuthenticationProvider == GlobalConstants.AuthenticationProvider_GX)
			{
				yield return AndroidPermission.GET_ACCOUNTS;
			}
		}

		#region Android

		/// <summary>
		/// Package name for the application project
		/// </summary>
		public string AndroidPackageName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("AndroidPackageName"); }
		}

		public int AndroidVersionCode
		{
			// Drops the dots from DeployVersion and parses the digits, so "1.2.3" gives 123. A
			// null or non-numeric version throws.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return Int32.Parse(this.GetPropertyValue<string>("DeployVersion").Replace(".", "")); }
		}

		public string AndroidVersionName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("AndroidVersionName"); }
		}

		public string AndroidMajorVersion
		{
			// The first dot-separated part of DeployVersion, so "1.2" gives "1".
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("DeployVersion").Split('.')[0]; }
		}

		public string AndroidMinorVersion
		{
			// The second dot-separated part; a DeployVersion without a dot throws
			// IndexOutOfRangeException.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("DeployVersion").Split('.')[1]; }
		}

		public bool MultiDexBuild
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<bool>("AndroidMultiDexBuild"); }
		}

		public string AndroidMapsApi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("AndroidMapsApi"); }
		}

		public string AndroidMapsApiKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("AndroidMapsApiKey"); }
		}

		public string GoogleServicesApiKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("GoogleServicesAPIKey"); }
		}

		public string AndroidBillingPublicKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				string publicKey = this.GetPropertyValue<string>("AndroidBillingAppPublicKey");
				// A null key is turned into an empty string, so callers always get a non-null
				// value.
				if (String.IsNullOrEmpty(publicKey))
				{
					publicKey = "";
				}
				return publicKey;
			}
		}

		#endregion

		#region  DeepLinking

		public bool EnableDeepLink
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return !string.IsNullOrEmpty(this.GetPropertyValue<string>("CustomScheme")); }
		}

		public IEnumerable<DeepIntentUri> DeepLinkIntentList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				string scheme = GetDeepLinkingScheme();

				// Yields at most one intent, and none when there is no scheme.
				if (!String.IsNullOrEmpty(scheme))
				{
					yield return new DeepIntentUri() { Scheme = scheme };
				}
			}
		}

		#endregion

		public bool Succeeded
		{
			// A static field shared by all instances; every constructor call sets it to true.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return s_succeeded; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MainData From(object data, IDictionary<string, object> context)
		{
			// Returns an existing MainData unchanged, wraps a pattern instance directly, and for a
			// pattern object resolves its pattern instance first. Any other input gives null.
			if (data is MainData)
				return (MainData)data;

			if (data is PatternInstance)
				return new MainData((PatternInstance)data, context);

			if (data is IPatternObject)
			{
				PatternInstance di = ((IPatternObject)data).GetPatternInstanceEx();
				MainData md = new MainData(di, context);
				KBObject kbObject = data as KBObject;
				// Only a pattern object that is also a KBObject has its type and object recorded
				// on the new instance.
				if (kbObject != null)
				{
					md.Type = kbObject.Type;
					md.m_Object = kbObject;
				}
				return md;
			}

			return null;
		}

		public bool IsMain
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<bool>("IsMain"); }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsPackageRequired(ExtensionLibrary module, MainData md, string platformType)
		{
			// Returns true at the first check that matches, so the order below only changes how
			// soon it stops, not the result. A library that implements nothing is never required.
			ExtensionLibraryImplements implements = module.Implements;
			if (implements == null)
				return false;

			if (implements.ExternalObject != null)
			{
				foreach (ExtensionLibraryImplementsExternalObject eo in implements.ExternalObject)
				{
					// Each external object is looked up by name in the model; the library is
					// needed if the object exists and IsUsingAPI reports its Guid as used.
					KBObject extObj = md.GetKBObject().Model.Objects.Get(ObjClass.ExternalObject, new QualifiedName(eo.name));
					if (extObj != null && IsUsingAPI(extObj.Guid))
						return true;
				}
			}

			if (module.Implements.UserControl != null)
			{
				// The names of the library's user controls are collected so one call can test
				// whether any of them is required on this platform.
				List<string> usedUserControls = new List<string>();
				foreach (var uc in module.Implements.UserControl)
				{
					usedUserControls.Add(uc.name);
				}
				if (UserControlsHelper.IsAnyUserControlRequired(usedUserControls, Model, platformType))
					return true;
			}

			// A table-layout library counts only when the TableLayout control is required and the
			// library implements the "StickeyHeader" layout.
			if (module.Implements.TableLayout != null &&
			    UserControlsHelper.GetRequiredUserControls(Model, platformType).Contains("TableLayout") &&
			    module.Implements.TableLayout.Any(t => t.name == "StickeyHeader"))
			{
				return true;
			}

			// Needs push enabled and the environment's NotificationProvider to match the library's
			// provider name, compared after lowercasing both.
			if (EnableNotification && (implements.NotificationProvider != null) &&
			    md.GetKBObject().Model.GetAs<BeldeLia>().Environment.Properties.GetPropertyValue<string>("NotificationProvider")
				    .ToLower() == implements.NotificationProvider.name.ToLower())
			{
				return true;
			}

			// Ads libraries count only when ads are enabled and the object's AdsProvider matches
			// the library's provider name, ignoring case.
			if ((implements.AdsProvider != null) && AdsEnabled && md.GetKBObject().GetPropertyValue<string>("AdsProvider").ToLower() == implements.AdsProvider.name.ToLower())
			{
				return true;
			}

			// Only the animation provider with this exact name counts, and only if a theme
			// actually uses a Lottie animation.
			if ((implements.AnimationProvider != null) && implements.AnimationProvider.name == "Airbnb.Android.Lottie" && IsUsingLottie(platformType))
			{
				return true;
			}

			// Map libraries are matched per platform: Android compares against AndroidMapsApi, iOS
			// against AppleMapsApi, and maps must be enabled for that platform.
			if (platformType == GeneratorType.Android && (implements.MapProvider != null) && AndroidMapsApi.ToLower() == implements.MapProvider.name.ToLower() && MapsEnabledForPlatform(platformType))
			{
				return true;
			}

			if (platformType == GeneratorType.IOS && (implements.MapAppleProvider != null) && AppleMapsApi.ToLower() == implements.MapAppleProvider.name.ToLower() && MapsEnabledForPlatform(platformType))
			{
				return true;
			}

			return false;
		}

		public bool EnableGcmNotification
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return EnableNotification && m_ModelData.Model.GetAs<BeldeLia>().Environment.Properties.GetPropertyValue<string>("NotificationProvider").ToLower() == "gcm"; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MainData From(KBModel model, KBObjectReference objRef, IDictionary<string, object> context)
		{
			// A null reference, a missing entity key or an object that no longer exists gives
			// null; otherwise the resolved object goes through the object-based From.
			if (objRef != null && objRef.EntityKey != null)
			{
				KBObject obj = KBObject.Get(model, objRef.EntityKey);
				if (obj != null)
				{
					return From(obj, context);
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MainData(PatternInstance pattern, IDictionary<string, object> context)
			: base(pattern, context)
		{
			// Sets the shared success flag and keeps the pattern, the shared context and the model
			// data that the other members read.
			SmartDevicesPattern.Ensure();
			s_succeeded = true;
			m_pattern = pattern;
			m_SharedContext = context;
			m_ModelData = SmartDevicesData.From(Model);
		}

		public PatternInstance Data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_pattern; }
		}

		public string AppTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Falls back from Title to Description to Name, taking the first non-empty value.
				string appTitle = GetPropertyValue<string>("Title");
				if (string.IsNullOrEmpty(appTitle))
				{
					appTitle = this.Description;
					if (string.IsNullOrEmpty(appTitle))
					{
						appTitle = this.Name;
					}
				}
				return appTitle;
			}
		}

		public string GoogleCastReceiverApplicationId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<string>("ChromecastReceiverApplicationId"); }
		}

		public bool IsEnabledTestMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<bool>("EnableTestMode"); }
		}

		public string EnableTestMode
		{
			// The string form used by generators is lowercase, "true" or "false".
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return IsEnabledTestMode.ToString().ToLower(); }
		}

		public bool UseProximityAlerts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<bool>("UseProximityAlerts"); }
		}

		public string Extension
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return ModelHelper.GetPatternExtension(m_pattern); }
		}

		public string EnableAnonymousUser
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<bool>("EnableAnonymousUser").ToString().ToLower(); }
		}

		#region ClientSynchronization

		public string SecurityClientId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetClientSecurityProp("SecurityClientId"); }
		}

		public string SecurityClientSecret
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetClientSecurityProp("SecurityClientSecret"); }
		}

		public string SecurityClientEncriptionKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetClientSecurityProp("SecurityClientEncryptionKey"); }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetPropertyAndTrim(string propertyName)
		{
			string propertyValue = GetPropertyValue<string>(propertyName);
			// Keeps null as null instead of trimming.
			return propertyValue == null ? null : propertyValue.Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetClientSecurityProp(string property)
		{
			// Client security values are read from the KB object's properties, not from the
			// pattern's.
			return GetKBObject().GetPropertyValue<string>(property);
		}

		public string SynchronizerObjectName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Gives the fully qualified name, unlike GetSynchronizeObjectName, which gives the
				// plain name; both return "" when no synchronizer is set.
				KBObjectReference objRef = m_pattern.GetPropertyValue<KBObjectReference>("SynchronizerObject");
				if (objRef != null)
				{
					return objRef.GetFullQualifiedName(m_pattern.Model);
				}
				return "";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetSynchronizeObjectName()
		{
			KBObjectReference objRef = m_pattern.GetPropertyValue<KBObjectReference>("SynchronizerObject");
			if (objRef != null)
			{
				return objRef.GetName(m_pattern.Model);
			}
			return "";
		}

		public bool HasSynchronizerObject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_pattern.GetPropertyValue<KBObjectReference>("SynchronizerObject") != null; }
		}

		public string EnableIntegratedSecurity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return IsEnabledIntegratedSecurity.ToString().ToLower();
			}
		}

		public bool IsEnabledIntegratedSecurity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{		
				// The model property is unboxed directly, so a missing or non-bool value throws.
				return (bool)m_pattern.Model.GetPropertyValue("IntegratedSecurityEnabled");
			}
		}

		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetModelMD5(Jalnora.Elderen.Common.Entities.GeneratorType generatorType)
		{
			GxEnvironment env = ModelHelper.getEnviromentFromModel(m_pattern.Model, generatorType);
			string modelFileName = SolneTo.SmartDevices.Android.AndroidKbVersion.MODEL_REORG_NAME;

			// With a synchronizer the file name is prefixed by its qualified name with dots turned
			// into underscores, so "Mod.Sync" gives "Mod_Sync_" followed by the base name.
			if (HasSynchronizerObject)
			{
				modelFileName = SynchronizerObjectName.Replace('.', '_') + "_" + modelFileName;
			}
			string modelFilePath = System.IO.Path.Combine(KBModelHelper.GetFullPath(env), modelFileName);

			// A missing file gives an empty string instead of a hash.
			if (File.Exists(modelFilePath))
			{
				return FileHelper.ComputeMD5(new FileInfo(modelFilePath));
			}
			return "";
		}

		public string AndroidReorScriptMD5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetModelMD5(Jalnora.Elderen.Common.Entities.GeneratorType.Android); }
		}

		public string IOSReorgScriptMD5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetModelMD5(Jalnora.Elderen.Common.Entities.GeneratorType.IOS); }
		}

		public string AdsProvider
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<string>("AdsProvider"); }
		}

		public bool AdsEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				string value = this.AdsProvider;
				// An empty value or "None" in any case means ads are off.
				return !string.IsNullOrEmpty(value) && !string.Equals(value, "None", StringComparison.OrdinalIgnoreCase);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsUsingLottie(string generatorType)
		{
			// Only iOS passes a device kind to the theme lookup; Android passes null.
			string deviceType = generatorType == GeneratorType.IOS ? this.iOSDeviceKindValue : null;
            foreach (KeyValuePair<string, Jalnora.Elderen.Common.Objects.Theme> item in SDHelper.GetApplicableThemes(this.Model, generatorType, deviceType, null))
            {
                // Checks each applicable theme's "MyAnimation" styles and returns true at the
                // first one whose AnimationName refers to a wiki file object. Themes with no such
                // styles are skipped.
                Jalnora.Elderen.Common.Objects.Themes.ThemeStyle[] allStyles = item.Value.ThemeStyles.GetAllStyles("MyAnimation");
                if (allStyles != null)
                {
                    foreach (Jalnora.Elderen.Common.Objects.Themes.ThemeStyle themeStyle in allStyles)
                    {
                        KBObjectReference animationReference = themeStyle.GetPropertyValue<KBObjectReference>("AnimationName");
                        if (animationReference != null && animationReference.GetKBObject(this.Model) as WikiFileKBObject != null)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
		}

		public bool LottieEnabledAndroid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return IsUsingLottie(GeneratorType.Android); }
		}


		public bool LottieEnabledIos
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return IsUsingLottie(GeneratorType.IOS); }
		}

		public bool EnableNotification
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return GetPropertyValue<bool>("PushEnabled"); }
		}

		public string RegistrationHandler
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference objRef = m_pattern.GetPropertyValue<KBObjectReference>("PushSubscriptionHandler");
				// Gives the handler's fully qualified name, or "" when no subscription handler is
				// set.
				if (objRef != null)
					return objRef.GetFullQualifiedName(m_pattern.Model);
				return "";
			}
		}

		public string NotificationSenderId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetPropertyValue<string>("GCMSenderId"); }
		}
	}
}
