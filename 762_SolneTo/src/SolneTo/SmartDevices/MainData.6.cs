/*
 * Exposes generation-time settings of a main application object as read-only properties: watch-app
 * themes and their theme definitions, class and package names, start-up and security object names,
 * image asset paths for Windows tiles and splash screens, JavaScript control files and
 * voice-command settings. Most values come from GetPropertyValue or from the model, keyed by names
 * that MainData.yrX678SCwW builds from the base platform name and fixed identifiers. Several
 * getters cache their first non-null or non-empty result in a backing field, so later calls skip
 * the lookup. The two theme-definition getters read each other's cache, so whichever runs first
 * can supply the second when both watch sizes resolve to the same theme. Object full names and
 * metadata paths are built from pattern metadata loaded through Tools.Metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Generators;
using static Jalnora.Patterns.Dashboard.Resolvers.Properties;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Generators.Metadata.SDTheme;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Generators.Metadata.Dashboard;
using Jalnora.Specifier.Helper;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Common;
using Jalnora.Elderen.Common.Types;

namespace SolneTo.SmartDevices
{
	public partial class MainData : KBObjectData , IMainResult
	{
		#region Public Properties

		/// <summary>
		/// Resolves the applicable theme for the 42 mm watch size once and keeps it in AP8O3VW99L.
		/// If the lookup yields null, the null check fails again on the next call, so the lookup is
		/// retried every time.
		/// </summary>
		public Theme WatchApp42mmTheme
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (AP8O3VW99L==null) {
					AP8O3VW99L = SDHelper.GetApplicableTheme(base.Model, new SDThemeGeneratorPlatform(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "39ae8282-6f52-494f-8c2c-7aefe94fcc95", "ae9c833a-acc8-4dad-9061-827dd072cc2d", "9dc20e8d-43ab-4f11-9242-7ae357657dba")), WatchAppConfiguration.WATCH_42mm);
				}
				return AP8O3VW99L;
			}
		}

		/// <summary>
		/// True when both sizes resolve to equal themes or when neither has a theme. For example, a
		/// 38 mm theme with no 42 mm theme gives false, because exactly one side is null.
		/// </summary>
		public bool WatchAppHasOneTheme
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (WatchApp38mmTheme!=null && WatchApp42mmTheme!=null) {
					return WatchApp38mmTheme.Equals(WatchApp42mmTheme);
				}
				return (WatchApp38mmTheme==null)==(WatchApp42mmTheme==null);
			}
		}

		/// <summary>
		/// Loaded lazily into U62O4X20q8. When the 42 mm definition is already loaded and both
		/// sizes share one theme, that object is reused instead of reading the file again.
		/// Otherwise the definition file named after the lowercased qualified theme name is read
		/// from the metadata location. If the file does not exist, the result stays null and the
		/// lookup is repeated on the next call.
		/// </summary>
		internal ThemeDefinition WatchApp38mmThemeDefinition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (U62O4X20q8==null && WatchApp38mmTheme!=null) {
					if (vEPO9rDTdd!=null && WatchAppHasOneTheme) {
						U62O4X20q8 = vEPO9rDTdd;
					} else {
						string path = Path.Combine(ApplicationMetadataGenerator.MetadataLocation(base.Model), String.Format(ThemeDefinition.METADATA_GENERATION_FILE_FORMAT, WatchApp38mmTheme.QualifiedName.ToString().ToLower()));
						if (File.Exists(path)) {
							U62O4X20q8 = new ThemeDefinition(path);
						}
					}
				}
				return U62O4X20q8;
			}
		}

		/// <summary>
		/// Mirrors WatchApp38mmThemeDefinition with the roles of U62O4X20q8 and vEPO9rDTdd swapped.
		/// Whichever of the two getters runs first reads the file, and the other can reuse that
		/// object when WatchAppHasOneTheme holds.
		/// </summary>
		internal ThemeDefinition WatchApp42mmThemeDefinition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (vEPO9rDTdd==null && WatchApp42mmTheme!=null) {
					if (U62O4X20q8!=null && WatchAppHasOneTheme) {
						vEPO9rDTdd = U62O4X20q8;
					} else {
						string path = Path.Combine(ApplicationMetadataGenerator.MetadataLocation(base.Model), String.Format(ThemeDefinition.METADATA_GENERATION_FILE_FORMAT, WatchApp42mmTheme.QualifiedName.ToString().ToLower()));
						if (File.Exists(path)) {
							vEPO9rDTdd = new ThemeDefinition(path);
						}
					}
				}
				return vEPO9rDTdd;
			}
		}

		/// <summary>
		/// Built by appending a fixed suffix to Name, so an object named "Shop" yields
		/// "ShopExtensionDelegate"; WatchMainInterfaceControllerClassName follows the same pattern.
		/// </summary>
		public string WatchExtensionDelegateClassName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return String.Format("{0}ExtensionDelegate", this.Name);
			}
		}

		public string WatchMainInterfaceControllerClassName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return String.Format("{0}InterfaceController", this.Name);
			}
		}

		/// <summary>
		/// Removes spaces from AppTitle, then removes every run of characters outside ASCII letters
		/// and digits, so "My App-2!" becomes "MyApp2". Accented letters fall outside the character
		/// class and are dropped entirely.
		/// </summary>
		public string PackageName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return Regex.Replace(this.AppTitle.Replace(" ", ""), "[^a-zA-Z0-9]+", "");
			}
		}

		public bool EnableDataCaching
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<bool>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "5cd7e30d-9fcc-4efb-a210-c431f3694974", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "5cd7e30d-9fcc-4efb-a210-c431f3694974"));
			}
		}

		/// <summary>
		/// Compares the stored string exactly with "OFFLINE". An unset property or any other value,
		/// including a different letter case, returns false.
		/// </summary>
		public bool IsOffline
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetPropertyValue<string>("SDPANEL-DASHBOARD-ONLINEONLY") == "OFFLINE";
			}
		}

		/// <summary>
		/// Returns the file name of the first variant in the referenced image's localizable part,
		/// because the loop returns on its first item; other variants are never examined. The name
		/// comes from the image name resolved for that item's language and theme, plus the
		/// lowercased extension of the stored file, so "Logo.PNG" contributes ".png". Returns null
		/// when the property holds no reference or the part lists no images.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetImageFileName(string propertyName)
		{
			LocalizableImageReference imageReference = GetPropertyValue<LocalizableImageReference>(propertyName);
			if (imageReference == null)
			{
				return null;
			}
			Image image = base.Model.Objects.Get(imageReference.EntityKey) as Image;
			foreach (ImageItem item in image.Parts.Get<LocalizableImagePart>().Images)
			{
				KBObjectReference languageReference = item.LanguageReference;
				KBObjectReference themeReference = item.ThemeReference;
				Language language = null;
				Theme theme = null;
				if (languageReference != null)
				{
					language = languageReference.GetKBObject(base.Model) as Language;
				}
				if (themeReference != null)
				{
					theme = themeReference.GetKBObject(base.Model) as Theme;
				}
				string text = image.GetImageName(null, language, theme) + new FileInfo(item.Image.Name).Extension.ToLower();
				return text;
			}
			return null;
		}

		public string SplashScreen
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				if (string.IsNullOrEmpty(this.GujOYHIXXG))
				{
					string text = GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "be56cf9e-80ff-4e02-b41c-25afcb52b663", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "0c81bbe1-c643-402b-a72e-8081d30a6f0a"));
					if (!string.IsNullOrEmpty(text))
					{
						this.GujOYHIXXG = "ms-appx:///" + text;
					}
					else
					{
						return "ms-appx:///Assets/Screens/SplashScreen.scale-40.png";
					}
				}
				return this.GujOYHIXXG;
			}
		}

		/// <summary>
		/// Converts the configured color to its JSON string form and caches it in a4IOq2njrj. An
		/// empty conversion result leaves the cache empty, so the conversion runs again next time.
		/// </summary>
		public string SplashBackgroundColor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				if (string.IsNullOrEmpty(this.a4IOq2njrj))
				{
					a4IOq2njrj = ColorType2Converter.Converter.ConvertTo(GetPropertyValue<ColorType2>("SDPANEL-DASHBOARD-WINDOWSSPLASHSCREENBACKGROUNDCOLOR"), typeof(JsonString)).ToString();
				}
				return a4IOq2njrj;
			}
		}

		/// <summary>
		/// Full name of Data as built by GetObjectFullName; QualifiedStartUpPath gives the same
		/// value in dotted form.
		/// </summary>
		public string StartUp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetObjectFullName(Data);
			}
		}

		/// <summary>
		/// Turns every colon of StartUp into a dot, so "Mod.Panel:Detail:General" becomes
		/// "Mod.Panel.Detail.General".
		/// </summary>
		public string QualifiedStartUpPath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return GetObjectFullName(Data).Replace(":", ".");
			}
		}

		/// <summary>
		/// Produces a relative metadata path only for panel and work-with references; a null
		/// reference and any other type both give null. For a reference named "Home" whose first
		/// level is "Main" and whose type is SDPanel, the format "{0}{1}/{0}{2}" yields
		/// "HomeMain/Home/workwith".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetObjectMetadataPath(KBObjectReference reference)
		{
			string text = null;
			if (reference != null)
			{
				string text2 = "";
				if (reference.Type == ObjClass.SDPanel)
				{
					text2 = "/workwith";
				}
				else if (reference.Type == ObjClass.WorkWithDevices)
				{
					text2 = "/workwithdevices";
				}
				else
				{
					return null;
				}
				string name = reference.GetName(base.Model);
				return string.Format("{0}{1}/{0}{2}", name, GetFirstLevelName(name, reference.Type), text2);
			}
			return text;
		}

		/// <summary>
		/// Reads the reference from the model of fUQOrMC0Kx rather than from this object's own
		/// properties. An unset value becomes an empty string instead of null.
		/// </summary>
		public string LoginObjectForSdFullName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference propertyValue = fUQOrMC0Kx.Model.GetPropertyValue<KBObjectReference>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "f288702d-1c67-4bda-b4f1-6cbc8a6198b4", "15e3d010-4f4d-4ef5-8198-01bd5fec58a7", "bdec594d-bdc1-46a4-bfc0-b2f7faccf7b0"));
				if (propertyValue != null)
				{
					return GetObjectFullName(propertyValue.GetKBObject(base.Model));
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Same lookup as LoginObjectForSdFullName, with a different property key.
		/// </summary>
		public string NotAuthorizedObjectForSdFullName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference propertyValue = fUQOrMC0Kx.Model.GetPropertyValue<KBObjectReference>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "430c864d-8822-474c-942c-0a3386a375ed", "15e3d010-4f4d-4ef5-8198-01bd5fec58a7", "f1dd4398-6f8c-402a-9ada-a26a15419525"));
				if (propertyValue != null)
				{
					return GetObjectFullName(propertyValue.GetKBObject(base.Model));
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Same lookup as LoginObjectForSdFullName, with a different property key.
		/// </summary>
		public string ChangePasswordObjectForSdFullName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference propertyValue = fUQOrMC0Kx.Model.GetPropertyValue<KBObjectReference>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "c21cd9d4-678d-478f-87f3-ce8078aad4f5", "15e3d010-4f4d-4ef5-8198-01bd5fec58a7", "c04ddb5d-1c61-4092-9158-5abc2f573e9b"));
				if (propertyValue != null)
				{
					return GetObjectFullName(propertyValue.GetKBObject(base.Model));
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// For panel and work-with objects that expose panels, builds the qualified name with dots,
		/// then a colon, then the identifier parts of the first panel only, because the loop breaks
		/// after one item. For example, qualified name "Mod:Panel" with identifier {"Detail",
		/// "General"} gives "Mod.Panel:Detail:General". Other objects, or panels without an
		/// identifier, fall back to Name, and null gives an empty string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetObjectFullName(IKBObject info)
		{
			if (info != null)
			{
				if (info.Type == ObjClass.WorkWithDevices || info.Type == ObjClass.SDPanel)
				{
					string[] array = null;
					if (info is IMultiSourceObject)
					{
						foreach (PatternInstanceElement panel in ((IMultiSourceObject)info).GetPanels())
						{
							array = ((IMultiSourceObject)info).GetIdentifier(panel);
							break;
						}
					}
					if (array != null && array.Length != 0)
					{
						return string.Format("{0}:{1}", info.QualifiedName.ToString().Replace(":", "."), string.Join(":", array));
					}
				}
				return info.Name;
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns only the name of the referenced panel, or null when the property is unset.
		/// </summary>
		public string TileSourceDP
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				KBObjectReference propertyValue = GetPropertyValue<KBObjectReference>("SDPANEL-DASHBOARD-SMALLMAINPANEL");
				if (propertyValue == null)
				{
					return null;
				}
				return propertyValue.GetName(base.Model);
			}
		}

		/// <summary>
		/// Loads the platform-specific pattern JSON at "{name}{extension}/{name}{platform}.json"
		/// under the metadata location, with the platform lowercased. It returns the name of the
		/// first level in that file.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetFirstLevelName(string objectName, Guid objectType)
		{
			return ((WorkWithPattern)Tools.Metadata.Load<WorkWithPattern>(Path.Combine(ApplicationMetadataGenerator.MetadataLocation(base.Model), String.Format("{0}{1}/{0}{2}.json", objectName, GetPatternExtension(objectType), Platform.ToLower())))).Instance.Level[0].Name;
		}

		/// <summary>
		/// Parses the stored string into PATTERN.WindowsBaseStyle_Enum and returns the enum member
		/// name in lower case.
		/// </summary>
		public string BaseStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return Enumeration.GetEnum<PATTERN.WindowsBaseStyle_Enum>(GetPropertyValue<string>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "9dc4d67a-8f1a-446b-b0cd-63ecb7bccc75", "f09badff-36cd-481a-9b65-ce85916e5832", "47fa176e-c0f0-40a2-9848-f13c2eaa78a6"))).ToString().ToLower();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetOwnPatternExtension()
		{
			return GetPatternExtension(base.Type);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetPatternExtension(Guid type)
		{
			return ModelHelper.GetPatternExtension(type);
		}

		/// <summary>
		/// Loads PanelMetadataFile on every access, with no caching here; a null load gives null.
		/// </summary>
		public WorkWithDefinition Metadata
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				WorkWithPattern workWithPattern = Tools.Metadata.Load<WorkWithPattern>(PanelMetadataFile);
				if (workWithPattern != null)
				{
					return workWithPattern.Instance;
				}
				return null;
			}
		}

		/// <summary>
		/// Loads DashboardMetadataFile on every access, with no caching; a null load gives null.
		/// </summary>
		public DashboardDefinition Dashboard
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				DashboardPattern dashboardPattern = Tools.Metadata.Load<DashboardPattern>(DashboardMetadataFile);
				if (dashboardPattern != null) {
					return dashboardPattern.Dashboard;
				}
				return null;
			}
		}

		#endregion

		#region Platforms Specific Properties

		/// <summary>
		/// Passes AppTitle through Format.RemoveDiacritics and then removes spaces only. Other
		/// punctuation is not filtered here, unlike PackageName.
		/// </summary>
		public string WindowsPackageName
		{
			get
			{
				return Format.RemoveDiacritics(AppTitle).Replace(" ", "");
			}
		}

		/// <summary>
		/// Prefers the store package name property and falls back to the object's qualified name
		/// when that property is null or empty. It then applies the same diacritic and space
		/// cleanup as WindowsPackageName.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetWindowsPackageName(KBObject main)
		{
			string propertyValue = ((PropertiesObject)main).GetPropertyValue<String>(Properties.COMMON.WinStorePackageName.Name);
			return Format.RemoveDiacritics(!string.IsNullOrEmpty(propertyValue) ? propertyValue : main.QualifiedName.ToString()).Replace(" ", "");
		}

		public bool EnableInAppPurchase
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(aQkOHh9w8j);
			}
		}

		/// <summary>
		/// Returns a single extension entry with the one task "systemEvent" when IsUsingAPI reports
		/// T17Om1jOAs as used; otherwise returns null.
		/// </summary>
		public ExtensionItem BackgroundTasks
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return IsUsingAPI(T17Om1jOAs) ? new ExtensionItem("Background Tasks")
				{
					Tasks = { "systemEvent" }
				} : null;
			}
		}

		/// <summary>
		/// Scanned once from the "javascript_controls" folder under the startup path and cached in
		/// ovoOvAkpGR, so files added later are not picked up while this object lives. Each entry
		/// gets an empty control name.
		/// </summary>
		public List<WinRTSourceFile> JavascriptControls
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (ovoOvAkpGR==null) {
					string path = Path.Combine(PathHelper.StartupPath, "javascript_controls");
					ovoOvAkpGR = new List<WinRTSourceFile>();
					ovoOvAkpGR.AddRange(GetJavascriptFiles(path));
				}
				return ovoOvAkpGR;
			}
		}

		/// <summary>
		/// Rebuilt on every access. For each user control required by this object on the current
		/// platform, it collects .js files under "userControls/&lt;control&gt;/&lt;platform&gt;"
		/// and tags each file with the control name. Controls without that folder add nothing.
		/// </summary>
		public List<WinRTSourceFile> JavascriptUserControls
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				List<WinRTSourceFile> list = new List<WinRTSourceFile>();
				string path = Path.Combine(PathHelper.StartupPath, "userControls");
				foreach (string requiredUserControl in UserControlsHelper.GetRequiredUserControls(base.Model, Platform, FullName))
				{
					string text = Path.Combine(Path.Combine(path, requiredUserControl), Platform);
					if (Directory.Exists(text))
					{
						list.AddRange(EnumerateJavascriptFiles(text, requiredUserControl));
					}
				}
				return list;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private IEnumerable<WinRTSourceFile> GetJavascriptFiles(string directory)
		{
			return EnumerateJavascriptFiles(directory, string.Empty);
		}

		/// <summary>
		/// This is an iterator method, so the directory check and the file listing run only when
		/// the sequence is enumerated, for example by the AddRange calls above. A missing directory
		/// yields an empty sequence, and subfolders are searched too.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private IEnumerable<WinRTSourceFile> EnumerateJavascriptFiles(string directory, string controlName)
		{
			if (Directory.Exists(directory))
			{
				foreach (string file in Directory.GetFiles(directory, "*.js", SearchOption.AllDirectories))
				{
					yield return new WinRTSourceFile(file, controlName, directory);
				}
			}
		}
		#endregion

		#region Win8 Properties

		/// <summary>
		/// Returns a new empty list on each call.
		/// </summary>
		public List<string> Win8Capabilities
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return new List<string>();
			}
		}

		/// <summary>
		/// Adds "proximity" only when IsUsingAPI reports IalOBYwOHB as used; otherwise the list is
		/// empty.
		/// </summary>
		public List<string> Win8DeviceCapabilities
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				List<string> list = new List<string>();
				if (IsUsingAPI(IalOBYwOHB)) {
					list.Add("proximity");
				}
				return list;
			}
		}

		public string WinVersionCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<String>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "fd407bc0-0bc3-472c-80dc-fb7af5911321", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "13e38517-1213-4e55-8e13-b28362f8a25a"));
			}
		}

		public string WinVersionName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<String>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "13235465-c03f-4160-9352-24eb3e503ae7", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "a9932b14-07dc-4a87-a645-da29e1154166"));
			}
		}

		public string BingMapsKey
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<String>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "33109f19-3be8-4985-a1f4-9087a2c31d56", "9b1352a3-f470-44a8-9cf6-37498a8816c1", "e0d9d049-626a-4948-b4e8-e01858a18a9b"));
			}
		}

		/// <summary>
		/// Uses the default Guid formatting in upper case, for example
		/// "0F8FAD5B-D9CB-469F-A165-70867728950E".
		/// </summary>
		public String ProjectGuid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return ((Entity)this.GetKBObject()).Guid.ToString().ToUpper();
			}
		}

		
		/// <summary>
		/// Falls back to the default logo asset path when no image is configured.
		/// </summary>
		public string WindowsStoreLogo
		{
			get
			{
				return  GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "c7f00aa8-7259-4493-812e-9d257d4104d9", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "82f13815-e040-40ba-8fcb-0bb1e7ab51fd")) ?? "ms-appx:///Assets/Logo.scale-40.png";
			}
		}

		public string WindowsSplashScreen
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "be56cf9e-80ff-4e02-b41c-25afcb52b663", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "0c81bbe1-c643-402b-a72e-8081d30a6f0a")) ?? "ms-appx:///Assets/SplashScreen.scale-40.png";
			}
		}

		public string Square150
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "a0ee8daf-96d2-4aa8-8a73-bb9ded978c32", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "d3ec6a5b-3885-4bd3-9dda-5d0aff6c80ad")) ?? "ms-appx:///Assets/Square150x150Logo.scale-40.png";
			}
		}

		/// <summary>
		/// Square310 has no default, so it returns null when no image is configured.
		/// </summary>
		public string Square310
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "647c32e5-14c7-40ff-b7ad-b6ecb2ab51b3", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "9895b52e-566e-424b-93ed-a91181f0392b"));
			}
		}

		public string Square44
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "dc3bde1f-7d53-4c0c-9cd1-f38084930cba", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "13a0264f-40ec-4e74-a646-f54d76a4d05a")) ?? "ms-appx:///Assets/Square44x44Logo.scale-40.png";
			}
		}

		public string Square71
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "7c93bd45-b68e-4dd1-8d02-bc883bc17f43", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "14e34a4e-b9e2-404c-9e40-23279db3b9ec")) ?? "ms-appx:///Assets/Square71x71Logo.scale-40.png";
			}
		}

		public string Wide310x150
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "538c5fc2-749f-4ebb-8bab-3a56520be320", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "85265911-865d-4393-bdf8-d081ad458972")) ?? "ms-appx:///Assets/Wide310x150Logo.scale-40.png";
			}
		}

		/// <summary>
		/// Falls back to an empty string rather than to a default asset.
		/// </summary>
		public string WindowsBadgeLogo
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "ff7f639d-a062-4688-bc0b-087d95e1240d", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "c4837127-e990-4a92-aae3-9f2d4c5b4ba8")) ?? "";
			}
		}

		/// <summary>
		/// Reads the same property as WindowsBadgeLogo and is true exactly when an image file name
		/// is found for it.
		/// </summary>
		public bool HasWindowsBadge
		{
			get
			{
				return GetImageFileName(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "ff7f639d-a062-4688-bc0b-087d95e1240d", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "c4837127-e990-4a92-aae3-9f2d4c5b4ba8")) != null;
			}
		}


		public bool ShowTitleOnSquare
		{
			get
			{
				return GetPropertyValue<bool>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "fe63130a-ea31-4c26-8d91-82491fc96501", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "d88d7564-e8b4-46f9-97bb-3d52d7ae9f33"));
			}
		}

		public bool ShowTitleOnWide
		{
			get
			{
				return GetPropertyValue<bool>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "f3f25ca2-e5ab-4dde-9ecc-93cb7d84d5f7", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "1121e1ef-db18-4ed4-bd81-d2a7e7ee2d12"));
			}
		}

		public bool ShowTitleOnLarge
		{
			get
			{
				return GetPropertyValue<bool>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "e264ef54-7a51-401a-8aac-c8763f1f113e", "509deccb-d74b-4a06-9f9b-5dc3431d4be2", "2c7ccfdb-a0e3-4b51-9c98-49227b8f99b8"));
			}
		}

		/// <summary>
		/// True whenever the voice-command property holds any value, regardless of its contents.
		/// </summary>
		public bool IsCortanaEnabled
		{
			get
			{
				return this.GetPropertyValue<CortanaCommands>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "3ad14712-f668-4079-9ad8-7d94355f3b87", "ae9c833a-acc8-4dad-9061-827dd072cc2d", "dc0a6a31-814e-4b88-9e7f-d836f429250c")) != null;
			}
		}

		/// <summary>
		/// Returns null when disabled; otherwise reads the property again and returns its prefix.
		/// CortanaExample and CortanaFeedback follow the same pattern for their fields.
		/// </summary>
		public string CortanaCommandPrefix
		{
			get
			{
				if (!this.IsCortanaEnabled)
					return null;
				return this.GetPropertyValue<CortanaCommands>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "3ad14712-f668-4079-9ad8-7d94355f3b87", "ae9c833a-acc8-4dad-9061-827dd072cc2d", "dc0a6a31-814e-4b88-9e7f-d836f429250c")).CommandPrefix;
			}
		}

		public string CortanaExample
		{
			get
			{
				if (!this.IsCortanaEnabled)
					return null;
				return this.GetPropertyValue<CortanaCommands>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "3ad14712-f668-4079-9ad8-7d94355f3b87", "ae9c833a-acc8-4dad-9061-827dd072cc2d", "dc0a6a31-814e-4b88-9e7f-d836f429250c")).Example;
			}
		}

		public string CortanaFeedback
		{
			get
			{
				if (!this.IsCortanaEnabled)
					return null;
				return this.GetPropertyValue<CortanaCommands>(MainData.yrX678SCwW(BuildArtifacts.BasePlatform.Name, "3ad14712-f668-4079-9ad8-7d94355f3b87", "ae9c833a-acc8-4dad-9061-827dd072cc2d", "dc0a6a31-814e-4b88-9e7f-d836f429250c")).Feedback;
			}
		}
		#endregion
	}

}
