/*
 * Supplies Windows and Android build settings derived from the model for one main object:
 * voice-command values read from a property, the capability and extension lists for the Windows
 * app manifest, the layouts that apply to the current platform, and the default language tag. The
 * static constructor fills the shared table of Android library modules. Each module is paired with
 * a predicate on a MainData instance that decides later whether that library is needed. The
 * constructor also sets static Guid fields, and DWpOXyynuV is the one passed to IsUsingAPI when
 * deciding the push capability. WinExtensions is built once and cached in a field, so its content
 * reflects audio usage at first read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using SolneTo.SmartDevices.Helpers;
using SolneTo.SmartDevices.Windows.Helpers;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Extensions;

namespace SolneTo.SmartDevices
{
	public partial class MainData
	{
		public string CortanaEvent
		{
			get
			{
				// Each voice-command getter returns null when the feature is off, before reading
				// the CortanaCommands property, so callers must expect null rather than empty
				// values.
				if (!IsCortanaEnabled)
					return null;

				CortanaCommands commands = GetPropertyValue<CortanaCommands>("CortanaCommands");
				return commands.Event;
			}
		}

		public string CortanaVariable
		{
			get
			{
				if (!IsCortanaEnabled)
					return null;

				CortanaCommands commands = GetPropertyValue<CortanaCommands>("CortanaCommands");
				return commands.Variable;
			}
		}

		public List<string> CortanaListenFor
		{
			get
			{
				if (!IsCortanaEnabled)
					return null;

				CortanaCommands commands = GetPropertyValue<CortanaCommands>("CortanaCommands");
				return commands.ListenFor;
			}
		}

		public bool IsSplit
		{
			// True when the model of the object held in fUQOrMC0Kx appears among the models that
			// SDHelper.GetWorkWithDevicesPlatforms returns for that same model; an empty result
			// gives false.
			get => SDHelper.GetWorkWithDevicesPlatforms(((KBObject)fUQOrMC0Kx).Model).Any(currentPlatform => currentPlatform == ((KBObject)fUQOrMC0Kx).Model);
		}

		/// <summary>
		/// It returns the list of device capabilities for the Windows application
		/// </summary>
		/// <remarks>In order to add a new capability, you need to add the capability in the getter property</remarks>
		public List<DeviceCapability> WindowsDeviceCapabilities
		{
			get
			{
				// A fresh list is built on every read, with entries added in a fixed order (push,
				// microphone, location), so manifest output follows that order; the list is empty
				// when none of the three conditions hold.
				List<SolneTo.SmartDevices.Helpers.DeviceCapability> capabilities = new List<SolneTo.SmartDevices.Helpers.DeviceCapability>();
				
				if (IsUsingAPI(DWpOXyynuV))
				{
					// Only this entry sets a Namespace; the device capabilities below leave it
					// unset.
					capabilities.Add(new SolneTo.SmartDevices.Helpers.DeviceCapability
					{
						Name = "pushNotifications",
						Type = SolneTo.SmartDevices.Helpers.DeviceCapability.CapabilityType.Capability,
						Namespace = "http://schemas.microsoft.com/appx/manifest/uap/windows10"
					});
				}

				if (IsCortanaEnabled)
				{
					// Voice commands need the microphone, so this entry is tied to the same
					// IsCortanaEnabled flag as the voice-command getters.
					capabilities.Add(new SolneTo.SmartDevices.Helpers.DeviceCapability
					{
						Name = "microphone",
						Type = SolneTo.SmartDevices.Helpers.DeviceCapability.CapabilityType.DeviceCapability
					});
				}

				if (IsUsingGeolocationAPI)
				{
					capabilities.Add(new SolneTo.SmartDevices.Helpers.DeviceCapability
					{
						Name = "location",
						Type = SolneTo.SmartDevices.Helpers.DeviceCapability.CapabilityType.DeviceCapability
					});
				}

				return capabilities;
			}
		}

		public List<SolneTo.SmartDevices.Windows.Helpers.LayoutData> ApplicableLayouts
		{
			get 
			{
				List<SolneTo.SmartDevices.Windows.Helpers.LayoutData> layouts = new List<SolneTo.SmartDevices.Windows.Helpers.LayoutData>();
				
				// Yields one LayoutData per applicable pattern element for the current Model and
				// Platform, in the order the helper returns them; the shortest-bound limits are
				// read as ints from the element attributes.
				foreach (PatternInstanceElement layout in SDHelper.GetApplicablePatternInstanceElements(Model, Platform))
				{
					SolneTo.SmartDevices.Windows.Helpers.LayoutData newLayout = new SolneTo.SmartDevices.Windows.Helpers.LayoutData();
					newLayout.Name = layout.Attributes.GetPropertyValue<string>("Name");
					newLayout.OS = layout.Attributes.GetPropertyValue<string>("OS");
					newLayout.Device = layout.Attributes.GetPropertyValue<string>("Device");
					newLayout.BoundsName = layout.Attributes.GetPropertyValue<string>("BoundsName");
					newLayout.MinShortestBound = layout.Attributes.GetPropertyValue<int>("MinShortestBound");
					newLayout.MaxShortestBound = layout.Attributes.GetPropertyValue<int>("MaxShortestBound");
					
					layouts.Add(newLayout);
				}

				return layouts;
			}
		}

		/// <summary>
		/// It returns the list of extensions for the Windows application
		/// </summary>
		public List<SolneTo.SmartDevices.Helpers.WinExtension> WinExtensions
		{
			get 
			{
				// Built lazily on first read and kept in EWLO7P8iX0: null means not yet computed,
				// while an empty list means computed with no extensions.
				if (EWLO7P8iX0 == null)
				{
					EWLO7P8iX0 = new List<SolneTo.SmartDevices.Helpers.WinExtension>();

					if (IsUsingAudioAPI)
					{
						Helpers.WinExtension extension = new Helpers.WinExtension();
						extension.HasStartPage = true;
						// Audio use adds a single extension that activates from toast
						// notifications through the App.TaskActivator task and shows a start page.
						extension.Category = "toastNotificationActivation";

						extension.Tasks.Add("App.TaskActivator");

						EWLO7P8iX0.Add(extension);
					}
				}

				return EWLO7P8iX0;
			}
		}

		/// <summary>
		/// It validates if the WinExtensions has extensions
		/// </summary>
		public bool HasWinExtensions
		{
			// Reads WinExtensions, so the first check also builds and caches that list.
			get => WinExtensions.Count > 0;
		}

		/// <summary>
		/// It returns the default language for Windows
		/// </summary>
		public string DefaultLanguage
		{
			get
			{
				// Builds a language-region tag from the KB Language property; for example, the
				// codes "ES" and "uy" give "es-UY". It falls back to "en-US" when either the
				// property or the language object is missing.
				LanguageReference gxLanguage = Model.KB.Properties.GetPropertyValue<LanguageReference>("Language");

				if (gxLanguage != null)
				{
					Language language = Language.Get(Model, gxLanguage.ObjKey.Id);
					if (language != null)
						return string.Format("{0}-{1}", language.GetPropertyValue<string>("LanguageCode").ToLowerInvariant(), language.GetPropertyValue<string>("CountryCode").ToUpperInvariant());
				}

				return "en-US";
			}
		}

		static MainData()
		{
			// Each entry names a library, its path and a predicate that is evaluated later against
			// a MainData to decide whether the library is linked; all entries but the last are
			// NATIVELIB dependencies, and the last is EXTERNALLIB.
			dovCz588Tp = new List<AndroidModule>()
			{
				new AndroidModule("GeneXus.Common.Android.Application", "GeneXus", "Android/application", null, (MainData data) => data.iOSIsGXFrameworkRequired("UIKit"), "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "Rx", "Android/application", "rx", (MainData data) => data.IsRxRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "googlelocationservices", "Android/application", null, (MainData data) => data.IsGoogleLocationServicesLibraryRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "googlemaputils", "Android/application", "map_utils", (MainData data) => data.IsGoogleMapUtilsLibraryRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "googleanalytics", "Android/application", "googleanalytics", (MainData data) => data.IsGoogleAnalyticsLibraryRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "androidpushframework", "Android/application", "androidpushframework", (MainData data) => data.IsPushNotificationsLibraryRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "androidaudiorecorderframework", "Android/application", "androidaudiorecorderframework", (MainData data) => data.IsAudioLibraryRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "mobileservicelibrary", "Android/application", "mobileservicelibrary", (MainData data) => data.IsAppServicesLibraryRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "scanbarcode", "Android/application", null, (MainData data) => data.IsScanBarcodeRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "faceBook", "Android/application", null, (MainData data) => data.IsFaceBookLoginRequired, "NATIVELIB"),
				new AndroidModule("GeneXus.Common.Android.Application", "NFC", "Android/application", null, (MainData data) => data.IsNFCRequired, "EXTERNALLIB")
			};

			// Fixed identifiers stored in static fields for use by the API checks of this class.
			IalOBYwOHB = new Guid("00000000-c985-419e-91f4-48bed8a5590a");
			y1SO8YFvSG = new Guid("1d375c8b-0b55-4e68-bf4d-7548e3fa9e5c");
			DWpOXyynuV = new Guid("00000000-ac16-4e46-9b97-0e1ec82d5ca0");
			aQkOHh9w8j = new Guid("b5738732-57ad-45f4-8756-2e5e63b7a628");
			T17Om1jOAs = new Guid("149a336f-cd9f-4996-acca-027f8e6cab83");
			fkUOeJi6pB = new Guid("dab71e1d-7a48-425a-af78-4e6ca7274275");
			mLuOSo22mc = new Guid("3122251e-e47c-4048-aca9-6a3fc9c0112f");
			FA9OC1W0QZ = new Guid("00000000-b262-4f2a-abf9-fa26843bd890");
			vgYOOuX3AT = new Guid("8683d6b7-1823-472b-b2dc-7658cfc15284");
			qNuOsDgdR8 = new Guid("00000000-4545-45ab-b51e-d5211220a58b");
			UXAODxGkHh = new Guid("00000000-56e0-47ea-8856-7ce2f694984b");
			uKJOu2t2Zo = new Guid("00000000-64fa-4141-b327-116bcaf15a8f");
			fG3Onh6Htw = new Guid("00000000-e3eb-441f-9d5b-d850923f2f24");
			lX8OTgiQEc = new Guid("98072c90-207b-4c57-9f30-3a3ab7195557");
			ajXOi4ZWtV = new Guid("f184f691-2c96-415c-9214-2bc58b9f03c3");
		}

		private bool IsFrameworkRequired(string frameworkName)
		{
			// Delegates straight to iOSIsGXFrameworkRequired with the same name.
			return iOSIsGXFrameworkRequired(frameworkName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private AndroidModule CreateExtensionModule(ExtensionLibrary library)
		{
			// The lambda captures the library, so IsModuleUsed runs only when the module's IsInUse
			// is invoked, not when the module is created.
			return new AndroidModule(library.Android, library.Name, library.Path, (MainData data) => data.IsModuleUsed(library), "NATIVELIB");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsModuleInUse(AndroidModule module)
		{
			// Runs the module's stored predicate against this instance.
			return module.IsInUse(this);
		}

		public partial class AndroidModule
		{
			/// <summary>
			/// Holds one Android library's data, plus the predicate that decides whether a given
			/// MainData needs it; the constructor is the only place that sets these properties.
			/// </summary>
			public ExtensionLibraryAndroid Data { get; private set; }
			public string LibraryName { get; private set; }
			public string LibraryPath { get; private set; }
			public Func<MainData, bool> IsInUse { get; private set; }
			public string DependencyType { get; private set; }

			internal AndroidModule(ExtensionLibraryAndroid libraryData, string libraryName, string libraryPath, Func<MainData, bool> inUse, string dependencyType)
			{
				Data = libraryData;
				LibraryName = libraryName;
				LibraryPath = libraryPath;
				IsInUse = inUse;
				DependencyType = dependencyType;

				// A Version of "default" is replaced with "Android/application" on the passed data
				// object itself, so any other holder of that object sees the change.
				if (Data.Version.Equals("default"))
					Data.Version = "Android/application";
			}

			public string AndroidManifestAppend
			{
				get
				{
					if (!string.IsNullOrEmpty(Data.AndroidManifestAppendFile))
					{
						string appendFile = Path.Combine(LibraryPath, "android", Data.AndroidManifestAppendFile);
						if (File.Exists(appendFile))
							return File.ReadAllText(appendFile);
					}

					return null;
				}
			}
		}

		public class DeepLinkUri
		{
			/// <summary>
			/// Parts of one deep-link URI, stored as given with no checks here.
			/// </summary>
			public string Scheme;
			public string Host;
			public string PathPrefix;
		}

		public class DeepIntentUri
		{
			public IList<DeepLinkUri> UriList;

			public bool IsWebSchema
			{
				get
				{
					// Returns true as soon as any URI uses http or https, compared after ToLower
					// so case does not matter; an empty list gives false.
					foreach (DeepLinkUri uri in UriList)
					{
						string scheme = uri.Scheme.ToLower();
						if (scheme == "http" || scheme == "https")
							return true;
					}

					return false;
				}
			}
		}

		public class UCItem
		{
			/// <summary>
			/// All values, including the list and scrollable flags, are kept as strings exactly as
			/// passed to the constructor.
			/// </summary>
			public string ucName { get; set; }
			public string ucClass { get; set; }
			public string ucList { get; set; }
			public string isScrollable { get; set; }

			public UCItem(string name, string cls, string isList, string scrollable)
			{
				ucName = name;
				ucClass = cls;
				ucList = isList;
				isScrollable = scrollable;
			}
		}

		public class ExtensionItem
		{
			public string Category { get; set; }
			public List<string> Tasks { get; set; }

			public ExtensionItem(string category)
			{
				Category = category;
				// Tasks starts as an empty list, so callers can add to it without a null check.
				Tasks = new List<string>();
			}
		}
	}
}
